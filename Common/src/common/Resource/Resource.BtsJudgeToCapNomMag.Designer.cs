namespace Common.Resource {
    public partial class Resource {
        
        public static string BtsJudgeReadIniEmpty {
            get {
                return ResourceManager.GetString("BtsJudgeReadIniEmpty", resourceCulture);
            }
        }
        
        public static string BTSSecurityHealth {
            get {
                return ResourceManager.GetString("BTSSecurityHealth", resourceCulture);
            }
        }
        
        public static string btsvUnable {
            get {
                return ResourceManager.GetString("btsvUnable", resourceCulture);
            }
        }
        
        public static string BufferedTip {
            get {
                return ResourceManager.GetString("BufferedTip", resourceCulture);
            }
        }
        
        public static string buildTest {
            get {
                return ResourceManager.GetString("buildTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon BuildTest1 {
            get {
                object obj = ResourceManager.GetObject("BuildTest1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BuildTest16 {
            get {
                object obj = ResourceManager.GetObject("BuildTest16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap BuildTest16NoBramedor {
            get {
                object obj = ResourceManager.GetObject("BuildTest16NoBramedor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        public static System.Drawing.Icon BuildTestNoBramedor {
            get {
                object obj = ResourceManager.GetObject("BuildTestNoBramedor", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static string BuiltShunts {
            get {
                return ResourceManager.GetString("BuiltShunts", resourceCulture);
            }
        }
        
        public static string BurninInException {
            get {
                return ResourceManager.GetString("BurninInException", resourceCulture);
            }
        }
        
        public static string BurninInException2 {
            get {
                return ResourceManager.GetString("BurninInException2", resourceCulture);
            }
        }
        
        public static string BurninInGetSortingFileDirAir {
            get {
                return ResourceManager.GetString("BurninInGetSortingFileDirAir", resourceCulture);
            }
        }
        
        public static string BurninInGetStepFileDirAir {
            get {
                return ResourceManager.GetString("BurninInGetStepFileDirAir", resourceCulture);
            }
        }
        
        public static string BusIndexMap {
            get {
                return ResourceManager.GetString("BusIndexMap", resourceCulture);
            }
        }
        
        public static string BusNumber {
            get {
                return ResourceManager.GetString("BusNumber", resourceCulture);
            }
        }
        
        public static string BusSerialNumber {
            get {
                return ResourceManager.GetString("BusSerialNumber", resourceCulture);
            }
        }
        
        public static string BusSerialNumberIsNotSet {
            get {
                return ResourceManager.GetString("BusSerialNumberIsNotSet", resourceCulture);
            }
        }
        
        public static string buzzerAlarmAudioFileNotExist {
            get {
                return ResourceManager.GetString("buzzerAlarmAudioFileNotExist", resourceCulture);
            }
        }
        
        public static string Priralor8CH0Send1 {
            get {
                return ResourceManager.GetString("Priralor8CH0Send1", resourceCulture);
            }
        }
        
        public static string Priralor8CH0Send10 {
            get {
                return ResourceManager.GetString("Priralor8CH0Send10", resourceCulture);
            }
        }
        
        public static string Priralor8CH0Send11 {
            get {
                return ResourceManager.GetString("Priralor8CH0Send11", resourceCulture);
            }
        }
        
        public static string Priralor8CH0Send3 {
            get {
                return ResourceManager.GetString("Priralor8CH0Send3", resourceCulture);
            }
        }
        
        public static string Priralor8CH0Send4 {
            get {
                return ResourceManager.GetString("Priralor8CH0Send4", resourceCulture);
            }
        }
        
        public static string Priralor8CH0Send5 {
            get {
                return ResourceManager.GetString("Priralor8CH0Send5", resourceCulture);
            }
        }
        
        public static string Priralor8CH0Send6 {
            get {
                return ResourceManager.GetString("Priralor8CH0Send6", resourceCulture);
            }
        }
        
        public static string Priralor8CH0Send7 {
            get {
                return ResourceManager.GetString("Priralor8CH0Send7", resourceCulture);
            }
        }
        
        public static string Priralor8CH0Send9 {
            get {
                return ResourceManager.GetString("Priralor8CH0Send9", resourceCulture);
            }
        }
        
        public static string priralorUploadErrTip {
            get {
                return ResourceManager.GetString("priralorUploadErrTip", resourceCulture);
            }
        }
        
        public static string ByManuallyChecking {
            get {
                return ResourceManager.GetString("ByManuallyChecking", resourceCulture);
            }
        }
        
        public static string ByRatio {
            get {
                return ResourceManager.GetString("ByRatio", resourceCulture);
            }
        }
        
        public static string byteCodePath {
            get {
                return ResourceManager.GetString("byteCodePath", resourceCulture);
            }
        }
        
        public static string byteCodePathTip {
            get {
                return ResourceManager.GetString("byteCodePathTip", resourceCulture);
            }
        }
        
        public static string ByteLength {
            get {
                return ResourceManager.GetString("ByteLength", resourceCulture);
            }
        }
        
        public static string ByValue {
            get {
                return ResourceManager.GetString("ByValue", resourceCulture);
            }
        }
        
        public static string C_DCIR {
            get {
                return ResourceManager.GetString("C_DCIR", resourceCulture);
            }
        }
        
        public static string C_V {
            get {
                return ResourceManager.GetString("C_V", resourceCulture);
            }
        }
        
        public static string c1Rate {
            get {
                return ResourceManager.GetString("c1Rate", resourceCulture);
            }
        }
        
        public static string c2Rate {
            get {
                return ResourceManager.GetString("c2Rate", resourceCulture);
            }
        }
        
        public static string CachedData {
            get {
                return ResourceManager.GetString("CachedData", resourceCulture);
            }
        }
        
        public static string cacheFailed {
            get {
                return ResourceManager.GetString("cacheFailed", resourceCulture);
            }
        }
        
        public static string Calc {
            get {
                return ResourceManager.GetString("Calc", resourceCulture);
            }
        }
        
        public static string CalcExtDevParamEncodeErr {
            get {
                return ResourceManager.GetString("CalcExtDevParamEncodeErr", resourceCulture);
            }
        }
        
        public static string calcTempVal {
            get {
                return ResourceManager.GetString("calcTempVal", resourceCulture);
            }
        }
        
        public static string CalculaResultHasBitLossPleaseCheckTheDataOf2SamplingPointsCarefully {
            get {
                return ResourceManager.GetString("CalculaResultHasBitLossPleaseCheckTheDataOf2SamplingPointsCarefully", resourceCulture);
            }
        }
        
        public static string calculateSet {
            get {
                return ResourceManager.GetString("calculateSet", resourceCulture);
            }
        }
        
        public static string CalculateType {
            get {
                return ResourceManager.GetString("CalculateType", resourceCulture);
            }
        }
        
        public static string CalculationFailed {
            get {
                return ResourceManager.GetString("CalculationFailed", resourceCulture);
            }
        }
        
        public static string CalculationResultIsMissingBitsUseCriticalValueToReplaceIt {
            get {
                return ResourceManager.GetString("CalculationResultIsMissingBitsUseCriticalValueToReplaceIt", resourceCulture);
            }
        }
        
        public static string Calculator {
            get {
                return ResourceManager.GetString("Calculator", resourceCulture);
            }
        }
        
        public static string CalcVarErr {
            get {
                return ResourceManager.GetString("CalcVarErr", resourceCulture);
            }
        }
        
        public static string cali {
            get {
                return ResourceManager.GetString("cali", resourceCulture);
            }
        }
        
        public static string cali1 {
            get {
                return ResourceManager.GetString("cali1", resourceCulture);
            }
        }
        
        public static string CaliAdjustCali {
            get {
                return ResourceManager.GetString("CaliAdjustCali", resourceCulture);
            }
        }
        
        public static string Caliafter {
            get {
                return ResourceManager.GetString("Caliafter", resourceCulture);
            }
        }
        
        public static string CaliAnalyticThrow {
            get {
                return ResourceManager.GetString("CaliAnalyticThrow", resourceCulture);
            }
        }
        
        public static string calibDevAssetNum {
            get {
                return ResourceManager.GetString("calibDevAssetNum", resourceCulture);
            }
        }
        
        public static string calibExpirationDate {
            get {
                return ResourceManager.GetString("calibExpirationDate", resourceCulture);
            }
        }
        
        public static string Calibrating {
            get {
                return ResourceManager.GetString("Calibrating", resourceCulture);
            }
        }
        
        public static string CalibrationAccuracy {
            get {
                return ResourceManager.GetString("CalibrationAccuracy", resourceCulture);
            }
        }
        
        public static string CalibrationEntity {
            get {
                return ResourceManager.GetString("CalibrationEntity", resourceCulture);
            }
        }
        
        public static string CalibrationInformationManagement {
            get {
                return ResourceManager.GetString("CalibrationInformationManagement", resourceCulture);
            }
        }
        
        public static string CalibrationInformationManagementInputBoxCannotBeEmpty {
            get {
                return ResourceManager.GetString("CalibrationInformationManagementInputBoxCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string CalibrationJigChannelNumberCanNotBeEmpty {
            get {
                return ResourceManager.GetString("CalibrationJigChannelNumberCanNotBeEmpty", resourceCulture);
            }
        }
        
        public static string CalibrationMode {
            get {
                return ResourceManager.GetString("CalibrationMode", resourceCulture);
            }
        }
        
        public static string CalibrationSerialNumber {
            get {
                return ResourceManager.GetString("CalibrationSerialNumber", resourceCulture);
            }
        }
        
        public static string Calibrator {
            get {
                return ResourceManager.GetString("Calibrator", resourceCulture);
            }
        }
        
        public static string CalibSystemConfig {
            get {
                return ResourceManager.GetString("CalibSystemConfig", resourceCulture);
            }
        }
        
        public static string CaliDate {
            get {
                return ResourceManager.GetString("CaliDate", resourceCulture);
            }
        }
        
        public static string calied {
            get {
                return ResourceManager.GetString("calied", resourceCulture);
            }
        }
        
        public static string CaliExportPathEmpty {
            get {
                return ResourceManager.GetString("CaliExportPathEmpty", resourceCulture);
            }
        }
        
        public static string CaliFailedChls {
            get {
                return ResourceManager.GetString("CaliFailedChls", resourceCulture);
            }
        }
        
        public static string CaliFinishNoReq {
            get {
                return ResourceManager.GetString("CaliFinishNoReq", resourceCulture);
            }
        }
        
        public static string caliing {
            get {
                return ResourceManager.GetString("caliing", resourceCulture);
            }
        }
        
        public static string CaliLab {
            get {
                return ResourceManager.GetString("CaliLab", resourceCulture);
            }
        }
        
        public static string CaliLockQueueCannotExceed100 {
            get {
                return ResourceManager.GetString("CaliLockQueueCannotExceed100", resourceCulture);
            }
        }
        
        public static string calimethod {
            get {
                return ResourceManager.GetString("calimethod", resourceCulture);
            }
        }
        
        public static string CaliModeChanged {
            get {
                return ResourceManager.GetString("CaliModeChanged", resourceCulture);
            }
        }
        
        public static string CaliNG {
            get {
                return ResourceManager.GetString("CaliNG", resourceCulture);
            }
        }
        
        public static string CaliNumber {
            get {
                return ResourceManager.GetString("CaliNumber", resourceCulture);
            }
        }
        
        public static string CaliOvertime {
            get {
                return ResourceManager.GetString("CaliOvertime", resourceCulture);
            }
        }
        
        public static string caliPlaceLocationDongGuan {
            get {
                return ResourceManager.GetString("caliPlaceLocationDongGuan", resourceCulture);
            }
        }
        
        public static string CaliReportModelConfig {
            get {
                return ResourceManager.GetString("CaliReportModelConfig", resourceCulture);
            }
        }
        
        public static string CaliResult {
            get {
                return ResourceManager.GetString("CaliResult", resourceCulture);
            }
        }
        
        public static string CaliSimResult {
            get {
                return ResourceManager.GetString("CaliSimResult", resourceCulture);
            }
        }
        
        public static string calistarttime {
            get {
                return ResourceManager.GetString("calistarttime", resourceCulture);
            }
        }
        
        public static string calistatus {
            get {
                return ResourceManager.GetString("calistatus", resourceCulture);
            }
        }
        
        public static string CaliTechnician {
            get {
                return ResourceManager.GetString("CaliTechnician", resourceCulture);
            }
        }
        
        public static string CaliTest {
            get {
                return ResourceManager.GetString("CaliTest", resourceCulture);
            }
        }
        
        public static string CaliTime {
            get {
                return ResourceManager.GetString("CaliTime", resourceCulture);
            }
        }
        
        public static string calitoolassetcode {
            get {
                return ResourceManager.GetString("calitoolassetcode", resourceCulture);
            }
        }
        
        public static string caliToolDYGZ {
            get {
                return ResourceManager.GetString("caliToolDYGZ", resourceCulture);
            }
        }
        
        public static string CaliType {
            get {
                return ResourceManager.GetString("CaliType", resourceCulture);
            }
        }
        
        public static string CaliUploadFinish {
            get {
                return ResourceManager.GetString("CaliUploadFinish", resourceCulture);
            }
        }
        
        public static string CaliWait {
            get {
                return ResourceManager.GetString("CaliWait", resourceCulture);
            }
        }
        
        public static string CallDLlUpRes {
            get {
                return ResourceManager.GetString("CallDLlUpRes", resourceCulture);
            }
        }
        
        public static string CallMESInterval {
            get {
                return ResourceManager.GetString("CallMESInterval", resourceCulture);
            }
        }
        
        public static string CallMESLimit {
            get {
                return ResourceManager.GetString("CallMESLimit", resourceCulture);
            }
        }
        
        public static string callSuccess {
            get {
                return ResourceManager.GetString("callSuccess", resourceCulture);
            }
        }
        
        public static string CAN_NOT_TEST {
            get {
                return ResourceManager.GetString("CAN_NOT_TEST", resourceCulture);
            }
        }
        
        public static string CANBinaryFileHasChangedWhetherToSave {
            get {
                return ResourceManager.GetString("CANBinaryFileHasChangedWhetherToSave", resourceCulture);
            }
        }
        
        public static string CanBoxType {
            get {
                return ResourceManager.GetString("CanBoxType", resourceCulture);
            }
        }
        
        public static string CANBusNumber {
            get {
                return ResourceManager.GetString("CANBusNumber", resourceCulture);
            }
        }
        
        public static string cancel {
            get {
                return ResourceManager.GetString("cancel", resourceCulture);
            }
        }
        
        public static string CancelCanMap {
            get {
                return ResourceManager.GetString("CancelCanMap", resourceCulture);
            }
        }
        
        public static string cancelEnable {
            get {
                return ResourceManager.GetString("cancelEnable", resourceCulture);
            }
        }
        
        public static string CancelMap {
            get {
                return ResourceManager.GetString("CancelMap", resourceCulture);
            }
        }
        
        public static string cancelMarking {
            get {
                return ResourceManager.GetString("cancelMarking", resourceCulture);
            }
        }
        
        public static string CancelMSGChlMap {
            get {
                return ResourceManager.GetString("CancelMSGChlMap", resourceCulture);
            }
        }
        
        public static string CancelPausePreTime {
            get {
                return ResourceManager.GetString("CancelPausePreTime", resourceCulture);
            }
        }
        
        public static string cancelProcReq {
            get {
                return ResourceManager.GetString("cancelProcReq", resourceCulture);
            }
        }
        
        public static string cancelProcReqEmpty {
            get {
                return ResourceManager.GetString("cancelProcReqEmpty", resourceCulture);
            }
        }
        
        public static string CancelReservePause {
            get {
                return ResourceManager.GetString("CancelReservePause", resourceCulture);
            }
        }
        
        public static string CancelRS485Map {
            get {
                return ResourceManager.GetString("CancelRS485Map", resourceCulture);
            }
        }
        
        public static string cancelSamplePointMapping {
            get {
                return ResourceManager.GetString("cancelSamplePointMapping", resourceCulture);
            }
        }
        
        public static string cancelTest {
            get {
                return ResourceManager.GetString("cancelTest", resourceCulture);
            }
        }
        
        public static string CancelUpload {
            get {
                return ResourceManager.GetString("CancelUpload", resourceCulture);
            }
        }
        
        public static string CanCommBox {
            get {
                return ResourceManager.GetString("CanCommBox", resourceCulture);
            }
        }
        
        public static string CanDataFrame {
            get {
                return ResourceManager.GetString("CanDataFrame", resourceCulture);
            }
        }
        
        public static string CanDataNoEmpty {
            get {
                return ResourceManager.GetString("CanDataNoEmpty", resourceCulture);
            }
        }
        
        public static string CanFDAccelerate {
            get {
                return ResourceManager.GetString("CanFDAccelerate", resourceCulture);
            }
        }
        
        public static string CanFDCommBox {
            get {
                return ResourceManager.GetString("CanFDCommBox", resourceCulture);
            }
        }
        
        public static string CanFDCommBoxSetMsgChl {
            get {
                return ResourceManager.GetString("CanFDCommBoxSetMsgChl", resourceCulture);
            }
        }
        
        public static string CanID {
            get {
                return ResourceManager.GetString("CanID", resourceCulture);
            }
        }
        
        public static string CanIDNoSet {
            get {
                return ResourceManager.GetString("CanIDNoSet", resourceCulture);
            }
        }
        
        public static string cannnotMoveCloudAndLocal {
            get {
                return ResourceManager.GetString("cannnotMoveCloudAndLocal", resourceCulture);
            }
        }
        
        public static string canNotAllOperatorNull {
            get {
                return ResourceManager.GetString("canNotAllOperatorNull", resourceCulture);
            }
        }
        
        public static string canNotAndLastRow {
            get {
                return ResourceManager.GetString("canNotAndLastRow", resourceCulture);
            }
        }
        
        public static string CannotBe0 {
            get {
                return ResourceManager.GetString("CannotBe0", resourceCulture);
            }
        }
        
        public static string cannotBeEmpty {
            get {
                return ResourceManager.GetString("cannotBeEmpty", resourceCulture);
            }
        }
        
        public static string cannotBMSPack {
            get {
                return ResourceManager.GetString("cannotBMSPack", resourceCulture);
            }
        }
        
        public static string CannotBMSTime {
            get {
                return ResourceManager.GetString("CannotBMSTime", resourceCulture);
            }
        }
        
        public static string cannotchangefield {
            get {
                return ResourceManager.GetString("cannotchangefield", resourceCulture);
            }
        }
        
        public static string CannotCheckMultMultimet {
            get {
                return ResourceManager.GetString("CannotCheckMultMultimet", resourceCulture);
            }
        }
        
        public static string CannotCheckMultTemp {
            get {
                return ResourceManager.GetString("CannotCheckMultTemp", resourceCulture);
            }
        }
        
        public static string canNotCloseBeforeFinish {
            get {
                return ResourceManager.GetString("canNotCloseBeforeFinish", resourceCulture);
            }
        }
        
        public static string CanNotCloseClient {
            get {
                return ResourceManager.GetString("CanNotCloseClient", resourceCulture);
            }
        }
        
        public static string cannotCopyCloudAndLocal {
            get {
                return ResourceManager.GetString("cannotCopyCloudAndLocal", resourceCulture);
            }
        }
        
        public static string cannotCopyCloudRoot {
            get {
                return ResourceManager.GetString("cannotCopyCloudRoot", resourceCulture);
            }
        }
        
        public static string cannotCopyCloudToLocal {
            get {
                return ResourceManager.GetString("cannotCopyCloudToLocal", resourceCulture);
            }
        }
        
        public static string cannotCopyLocalToCloud {
            get {
                return ResourceManager.GetString("cannotCopyLocalToCloud", resourceCulture);
            }
        }
        
        public static string cannotDelCloudRoot {
            get {
                return ResourceManager.GetString("cannotDelCloudRoot", resourceCulture);
            }
        }
        
        public static string CanNotDeleteLastWhiteRow {
            get {
                return ResourceManager.GetString("CanNotDeleteLastWhiteRow", resourceCulture);
            }
        }
        
        public static string cannotEnabelDplAnlLyhInterface {
            get {
                return ResourceManager.GetString("cannotEnabelDplAnlLyhInterface", resourceCulture);
            }
        }
        
        public static string cannotExportCloudAndLocal {
            get {
                return ResourceManager.GetString("cannotExportCloudAndLocal", resourceCulture);
            }
        }
        
        public static string CannotFindDev {
            get {
                return ResourceManager.GetString("CannotFindDev", resourceCulture);
            }
        }
        
        public static string cannotFindFile {
            get {
                return ResourceManager.GetString("cannotFindFile", resourceCulture);
            }
        }
        
        public static string CannotFindTaskMapInfo {
            get {
                return ResourceManager.GetString("CannotFindTaskMapInfo", resourceCulture);
            }
        }
        
        public static string cannotgetcount {
            get {
                return ResourceManager.GetString("cannotgetcount", resourceCulture);
            }
        }
        
        public static string cannotgetpack {
            get {
                return ResourceManager.GetString("cannotgetpack", resourceCulture);
            }
        }
        
        public static string CanNotGetStepPath {
            get {
                return ResourceManager.GetString("CanNotGetStepPath", resourceCulture);
            }
        }
        
        public static string cannotgeyanadata {
            get {
                return ResourceManager.GetString("cannotgeyanadata", resourceCulture);
            }
        }
        
        public static string cannotgotonextflow {
            get {
                return ResourceManager.GetString("cannotgotonextflow", resourceCulture);
            }
        }
        
        public static string cannotgotonextstep {
            get {
                return ResourceManager.GetString("cannotgotonextstep", resourceCulture);
            }
        }
        
        public static string CanNotLargeThan {
            get {
                return ResourceManager.GetString("CanNotLargeThan", resourceCulture);
            }
        }
        
        public static string CanNotLessThan {
            get {
                return ResourceManager.GetString("CanNotLessThan", resourceCulture);
            }
        }
        
        public static string cannotMoveCloudToLocal {
            get {
                return ResourceManager.GetString("cannotMoveCloudToLocal", resourceCulture);
            }
        }
        
        public static string canNotMoveDiffDev {
            get {
                return ResourceManager.GetString("canNotMoveDiffDev", resourceCulture);
            }
        }
        
        public static string canNotNumMinMaxError {
            get {
                return ResourceManager.GetString("canNotNumMinMaxError", resourceCulture);
            }
        }
        
        public static string CannotResendAndDelete {
            get {
                return ResourceManager.GetString("CannotResendAndDelete", resourceCulture);
            }
        }
        
        public static string CannotResnd {
            get {
                return ResourceManager.GetString("CannotResnd", resourceCulture);
            }
        }
        
        public static string canNotRestoreGarvimexWhenNotFinish {
            get {
                return ResourceManager.GetString("canNotRestoreGarvimexWhenNotFinish", resourceCulture);
            }
        }
        
        public static string CannotSelectMultipleChannels {
            get {
                return ResourceManager.GetString("CannotSelectMultipleChannels", resourceCulture);
            }
        }
        
        public static string CannotSendGARRAVEXAndSMBUS {
            get {
                return ResourceManager.GetString("CannotSendGARRAVEXAndSMBUS", resourceCulture);
            }
        }
        
        public static string canNotSetCurrCutoff {
            get {
                return ResourceManager.GetString("canNotSetCurrCutoff", resourceCulture);
            }
        }
        
        public static string canNotSetCurrLimitAndExpression {
            get {
                return ResourceManager.GetString("canNotSetCurrLimitAndExpression", resourceCulture);
            }
        }
        
        public static string canNotSetNegative {
            get {
                return ResourceManager.GetString("canNotSetNegative", resourceCulture);
            }
        }
        
        public static string canNotSetPowLimitAndExpression {
            get {
                return ResourceManager.GetString("canNotSetPowLimitAndExpression", resourceCulture);
            }
        }
        
        public static string canNotSetVoltLimitAndExpression {
            get {
                return ResourceManager.GetString("canNotSetVoltLimitAndExpression", resourceCulture);
            }
        }
        
        public static string CanNotStartByFileName {
            get {
                return ResourceManager.GetString("CanNotStartByFileName", resourceCulture);
            }
        }
        
        public static string cannotversion {
            get {
                return ResourceManager.GetString("cannotversion", resourceCulture);
            }
        }
        
        public static string CanOffline {
            get {
                return ResourceManager.GetString("CanOffline", resourceCulture);
            }
        }
        
        public static string CanOnline {
            get {
                return ResourceManager.GetString("CanOnline", resourceCulture);
            }
        }
        
        public static string canotFindChlID {
            get {
                return ResourceManager.GetString("canotFindChlID", resourceCulture);
            }
        }
        
        public static string CANPort {
            get {
                return ResourceManager.GetString("CANPort", resourceCulture);
            }
        }
        
        public static string CanPortRepeat {
            get {
                return ResourceManager.GetString("CanPortRepeat", resourceCulture);
            }
        }
        
        public static string CanResend {
            get {
                return ResourceManager.GetString("CanResend", resourceCulture);
            }
        }
        
        public static string cantDelScheme {
            get {
                return ResourceManager.GetString("cantDelScheme", resourceCulture);
            }
        }
        
        public static string cantGeneralExcel {
            get {
                return ResourceManager.GetString("cantGeneralExcel", resourceCulture);
            }
        }
        
        public static string cap {
            get {
                return ResourceManager.GetString("cap", resourceCulture);
            }
        }
        
        public static string cap_decay_rate {
            get {
                return ResourceManager.GetString("cap_decay_rate", resourceCulture);
            }
        }
        
        public static string capacitance {
            get {
                return ResourceManager.GetString("capacitance", resourceCulture);
            }
        }
        
        public static string Capacitancee {
            get {
                return ResourceManager.GetString("Capacitancee", resourceCulture);
            }
        }
        
        public static string CapacityDetection {
            get {
                return ResourceManager.GetString("CapacityDetection", resourceCulture);
            }
        }
        
        public static string CapacityNotStandard {
            get {
                return ResourceManager.GetString("CapacityNotStandard", resourceCulture);
            }
        }
        
        public static string capcalcurI1 {
            get {
                return ResourceManager.GetString("capcalcurI1", resourceCulture);
            }
        }
        
        public static string CapCapNG {
            get {
                return ResourceManager.GetString("CapCapNG", resourceCulture);
            }
        }
        
        public static string CapCC {
            get {
                return ResourceManager.GetString("CapCC", resourceCulture);
            }
        }
        
        public static string CapCountEnable {
            get {
                return ResourceManager.GetString("CapCountEnable", resourceCulture);
            }
        }
        
        public static string CapCutoffCanNotBeNegative {
            get {
                return ResourceManager.GetString("CapCutoffCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string capDBTableName {
            get {
                return ResourceManager.GetString("capDBTableName", resourceCulture);
            }
        }
        
        public static string CapDC {
            get {
                return ResourceManager.GetString("CapDC", resourceCulture);
            }
        }
        
        public static string CapEndCapacity {
            get {
                return ResourceManager.GetString("CapEndCapacity", resourceCulture);
            }
        }
        
        public static string CapEndVoltage {
            get {
                return ResourceManager.GetString("CapEndVoltage", resourceCulture);
            }
        }
        
        public static string capEngUploadInterface {
            get {
                return ResourceManager.GetString("capEngUploadInterface", resourceCulture);
            }
        }
        
        public static string capEngUploadInterfaceNull {
            get {
                return ResourceManager.GetString("capEngUploadInterfaceNull", resourceCulture);
            }
        }
        
        public static string CapExceedsUpperLimit {
            get {
                return ResourceManager.GetString("CapExceedsUpperLimit", resourceCulture);
            }
        }
        
        public static string capExportId {
            get {
                return ResourceManager.GetString("capExportId", resourceCulture);
            }
        }
        
        public static string capFixTemp {
            get {
                return ResourceManager.GetString("capFixTemp", resourceCulture);
            }
        }
        
        public static string capGrade1 {
            get {
                return ResourceManager.GetString("capGrade1", resourceCulture);
            }
        }
        
        public static string capGrade10 {
            get {
                return ResourceManager.GetString("capGrade10", resourceCulture);
            }
        }
        
        public static string capGrade2 {
            get {
                return ResourceManager.GetString("capGrade2", resourceCulture);
            }
        }
        
        public static string capGrade3 {
            get {
                return ResourceManager.GetString("capGrade3", resourceCulture);
            }
        }
        
        public static string capGrade4 {
            get {
                return ResourceManager.GetString("capGrade4", resourceCulture);
            }
        }
        
        public static string capGrade5 {
            get {
                return ResourceManager.GetString("capGrade5", resourceCulture);
            }
        }
        
        public static string capGrade6 {
            get {
                return ResourceManager.GetString("capGrade6", resourceCulture);
            }
        }
        
        public static string capGrade7 {
            get {
                return ResourceManager.GetString("capGrade7", resourceCulture);
            }
        }
        
        public static string capGrade8 {
            get {
                return ResourceManager.GetString("capGrade8", resourceCulture);
            }
        }
        
        public static string capGrade9 {
            get {
                return ResourceManager.GetString("capGrade9", resourceCulture);
            }
        }
        
        public static string capGrading {
            get {
                return ResourceManager.GetString("capGrading", resourceCulture);
            }
        }
        
        public static string CapGradingPrt {
            get {
                return ResourceManager.GetString("CapGradingPrt", resourceCulture);
            }
        }
        
        public static string capH {
            get {
                return ResourceManager.GetString("capH", resourceCulture);
            }
        }
        
        public static string capHEmpty {
            get {
                return ResourceManager.GetString("capHEmpty", resourceCulture);
            }
        }
        
        public static string CapHOfNominalCap {
            get {
                return ResourceManager.GetString("CapHOfNominalCap", resourceCulture);
            }
        }
        
        public static string CapHOutOfMaxLimit {
            get {
                return ResourceManager.GetString("CapHOutOfMaxLimit", resourceCulture);
            }
        }
        
        public static string CapHPrtCanNotBeNegative {
            get {
                return ResourceManager.GetString("CapHPrtCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string CapHStandard {
            get {
                return ResourceManager.GetString("CapHStandard", resourceCulture);
            }
        }
        
        public static string capI1CurNotEmpty {
            get {
                return ResourceManager.GetString("capI1CurNotEmpty", resourceCulture);
            }
        }
        
        public static string capJudge {
            get {
                return ResourceManager.GetString("capJudge", resourceCulture);
            }
        }
        
        public static string capJudgeParamEmpty {
            get {
                return ResourceManager.GetString("capJudgeParamEmpty", resourceCulture);
            }
        }
        
        public static string capJudgeStandard {
            get {
                return ResourceManager.GetString("capJudgeStandard", resourceCulture);
            }
        }
        
        public static string capL {
            get {
                return ResourceManager.GetString("capL", resourceCulture);
            }
        }
        
        public static string CapLastCC {
            get {
                return ResourceManager.GetString("CapLastCC", resourceCulture);
            }
        }
        
        public static string CapLastDC {
            get {
                return ResourceManager.GetString("CapLastDC", resourceCulture);
            }
        }
        
        public static string capLEmpty {
            get {
                return ResourceManager.GetString("capLEmpty", resourceCulture);
            }
        }
        
        public static string CapLPrtCanNotBeNegative {
            get {
                return ResourceManager.GetString("CapLPrtCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string CapMA {
            get {
                return ResourceManager.GetString("CapMA", resourceCulture);
            }
        }
        
        public static string CapMaxMustGreaterMin {
            get {
                return ResourceManager.GetString("CapMaxMustGreaterMin", resourceCulture);
            }
        }
        
        public static string CapMaxMustGreaterZero {
            get {
                return ResourceManager.GetString("CapMaxMustGreaterZero", resourceCulture);
            }
        }
        
        public static string CapMeasurement {
            get {
                return ResourceManager.GetString("CapMeasurement", resourceCulture);
            }
        }
        
        public static string CapMinMustGreaterZero {
            get {
                return ResourceManager.GetString("CapMinMustGreaterZero", resourceCulture);
            }
        }
        
        public static string capMult {
            get {
                return ResourceManager.GetString("capMult", resourceCulture);
            }
        }
        
        public static string CapMultEndHTip {
            get {
                return ResourceManager.GetString("CapMultEndHTip", resourceCulture);
            }
        }
        
        public static string CapMultEndLTip {
            get {
                return ResourceManager.GetString("CapMultEndLTip", resourceCulture);
            }
        }
        
        public static string CapMultEndTip {
            get {
                return ResourceManager.GetString("CapMultEndTip", resourceCulture);
            }
        }
        
        public static string CapNomMag {
            get {
                return ResourceManager.GetString("CapNomMag", resourceCulture);
            }
        }
        
        public static string CapNomMagH {
            get {
                return ResourceManager.GetString("CapNomMagH", resourceCulture);
            }
        }
    }
}
