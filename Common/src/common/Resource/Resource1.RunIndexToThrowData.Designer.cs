namespace Common.Resource {
    public partial class Resource1 {
        
        public static string runIndexErr {
            get {
                return ResourceManager.GetString("runIndexErr", resourceCulture);
            }
        }
        
        public static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        public static string RunningNoticeOutPutTrayThread {
            get {
                return ResourceManager.GetString("RunningNoticeOutPutTrayThread", resourceCulture);
            }
        }
        
        public static string RunPreExport {
            get {
                return ResourceManager.GetString("RunPreExport", resourceCulture);
            }
        }
        
        public static string SafePrtExistEmptyParam {
            get {
                return ResourceManager.GetString("SafePrtExistEmptyParam", resourceCulture);
            }
        }
        
        public static string SameCustomName {
            get {
                return ResourceManager.GetString("SameCustomName", resourceCulture);
            }
        }
        
        public static string SameCycleTime {
            get {
                return ResourceManager.GetString("SameCycleTime", resourceCulture);
            }
        }
        
        public static string saveastemplate {
            get {
                return ResourceManager.GetString("saveastemplate", resourceCulture);
            }
        }
        
        public static string SaveFail {
            get {
                return ResourceManager.GetString("SaveFail", resourceCulture);
            }
        }
        
        public static string saveFileFailed {
            get {
                return ResourceManager.GetString("saveFileFailed", resourceCulture);
            }
        }
        
        public static string saveFormName {
            get {
                return ResourceManager.GetString("saveFormName", resourceCulture);
            }
        }
        
        public static string SaveIniConfNameError {
            get {
                return ResourceManager.GetString("SaveIniConfNameError", resourceCulture);
            }
        }
        
        public static string SaveIniConfNeedSpecialHandling {
            get {
                return ResourceManager.GetString("SaveIniConfNeedSpecialHandling", resourceCulture);
            }
        }
        
        public static string SaveIniConfUnmarkedAttribute {
            get {
                return ResourceManager.GetString("SaveIniConfUnmarkedAttribute", resourceCulture);
            }
        }
        
        public static string SavelistCustomExportData1 {
            get {
                return ResourceManager.GetString("SavelistCustomExportData1", resourceCulture);
            }
        }
        
        public static string SavelistCustomExportData2 {
            get {
                return ResourceManager.GetString("SavelistCustomExportData2", resourceCulture);
            }
        }
        
        public static string SavelistCustomExportData3 {
            get {
                return ResourceManager.GetString("SavelistCustomExportData3", resourceCulture);
            }
        }
        
        public static string SavelistCustomExportData4 {
            get {
                return ResourceManager.GetString("SavelistCustomExportData4", resourceCulture);
            }
        }
        
        public static string SavelistCustomExportData5 {
            get {
                return ResourceManager.GetString("SavelistCustomExportData5", resourceCulture);
            }
        }
        
        public static string saveTestData {
            get {
                return ResourceManager.GetString("saveTestData", resourceCulture);
            }
        }
        
        public static string saveValueStep {
            get {
                return ResourceManager.GetString("saveValueStep", resourceCulture);
            }
        }
        
        public static string scanChlCodeAndBarcodeFormat1 {
            get {
                return ResourceManager.GetString("scanChlCodeAndBarcodeFormat1", resourceCulture);
            }
        }
        
        public static string scanChlCodeAndBarcodeFormat2 {
            get {
                return ResourceManager.GetString("scanChlCodeAndBarcodeFormat2", resourceCulture);
            }
        }
        
        public static string scanChlCodeAndBarcodeFormat3 {
            get {
                return ResourceManager.GetString("scanChlCodeAndBarcodeFormat3", resourceCulture);
            }
        }
        
        public static string scanChlCodeAndBarcodeFormat4 {
            get {
                return ResourceManager.GetString("scanChlCodeAndBarcodeFormat4", resourceCulture);
            }
        }
        
        public static string scanChlCodeAndBarcodeFormat5 {
            get {
                return ResourceManager.GetString("scanChlCodeAndBarcodeFormat5", resourceCulture);
            }
        }
        
        public static string scanNgBattery {
            get {
                return ResourceManager.GetString("scanNgBattery", resourceCulture);
            }
        }
        
        public static string scanResult {
            get {
                return ResourceManager.GetString("scanResult", resourceCulture);
            }
        }
        
        public static string SdClsPressCom {
            get {
                return ResourceManager.GetString("SdClsPressCom", resourceCulture);
            }
        }
        
        public static string SdOpPressCom {
            get {
                return ResourceManager.GetString("SdOpPressCom", resourceCulture);
            }
        }
        
        public static string SearchFailErrCode {
            get {
                return ResourceManager.GetString("SearchFailErrCode", resourceCulture);
            }
        }
        
        public static string searchZeroCaliResultWait10s {
            get {
                return ResourceManager.GetString("searchZeroCaliResultWait10s", resourceCulture);
            }
        }
        
        public static string SegmentTrimming {
            get {
                return ResourceManager.GetString("SegmentTrimming", resourceCulture);
            }
        }
        
        public static string selectChlCount {
            get {
                return ResourceManager.GetString("selectChlCount", resourceCulture);
            }
        }
        
        public static string selectedConfigFileNotExist {
            get {
                return ResourceManager.GetString("selectedConfigFileNotExist", resourceCulture);
            }
        }
        
        public static string selectErr {
            get {
                return ResourceManager.GetString("selectErr", resourceCulture);
            }
        }
        
        public static string selectFinish {
            get {
                return ResourceManager.GetString("selectFinish", resourceCulture);
            }
        }
        
        public static string selectFromHTestFailed {
            get {
                return ResourceManager.GetString("selectFromHTestFailed", resourceCulture);
            }
        }
        
        public static string selectResultEmpty {
            get {
                return ResourceManager.GetString("selectResultEmpty", resourceCulture);
            }
        }
        
        public static string SelectSignalExistsRepeat {
            get {
                return ResourceManager.GetString("SelectSignalExistsRepeat", resourceCulture);
            }
        }
        
        public static string sendCaliResult {
            get {
                return ResourceManager.GetString("sendCaliResult", resourceCulture);
            }
        }
        
        public static string sendCloseHighVacNotRespone {
            get {
                return ResourceManager.GetString("sendCloseHighVacNotRespone", resourceCulture);
            }
        }
        
        public static string SendClsPressNoPlace {
            get {
                return ResourceManager.GetString("SendClsPressNoPlace", resourceCulture);
            }
        }
        
        public static string SendClsPressNoTray {
            get {
                return ResourceManager.GetString("SendClsPressNoTray", resourceCulture);
            }
        }
        
        public static string SendMaClsPreCmd {
            get {
                return ResourceManager.GetString("SendMaClsPreCmd", resourceCulture);
            }
        }
        
        public static string SendResultToPLC {
            get {
                return ResourceManager.GetString("SendResultToPLC", resourceCulture);
            }
        }
        
        public static string sendTestResultFailed {
            get {
                return ResourceManager.GetString("sendTestResultFailed", resourceCulture);
            }
        }
        
        public static string ServerIPTableIpValueInLineIsNotInIpFormat {
            get {
                return ResourceManager.GetString("ServerIPTableIpValueInLineIsNotInIpFormat", resourceCulture);
            }
        }
        
        public static string ServiceStopped {
            get {
                return ResourceManager.GetString("ServiceStopped", resourceCulture);
            }
        }
        
        public static string SetBMSOverTime {
            get {
                return ResourceManager.GetString("SetBMSOverTime", resourceCulture);
            }
        }
        
        public static string setExportTimePeriodTip {
            get {
                return ResourceManager.GetString("setExportTimePeriodTip", resourceCulture);
            }
        }
        
        public static string SetGlobleVarFail {
            get {
                return ResourceManager.GetString("SetGlobleVarFail", resourceCulture);
            }
        }
        
        public static string SetIROverTime {
            get {
                return ResourceManager.GetString("SetIROverTime", resourceCulture);
            }
        }
        
        public static string SetPOverTime {
            get {
                return ResourceManager.GetString("SetPOverTime", resourceCulture);
            }
        }
        
        public static string setProjectFailed {
            get {
                return ResourceManager.GetString("setProjectFailed", resourceCulture);
            }
        }
        
        public static string sfcDchgTimeInfo {
            get {
                return ResourceManager.GetString("sfcDchgTimeInfo", resourceCulture);
            }
        }
        
        public static string ShowAutoSprayUiExcept {
            get {
                return ResourceManager.GetString("ShowAutoSprayUiExcept", resourceCulture);
            }
        }
        
        public static string ShowManualSprayExcept {
            get {
                return ResourceManager.GetString("ShowManualSprayExcept", resourceCulture);
            }
        }
        
        public static string SigCount {
            get {
                return ResourceManager.GetString("SigCount", resourceCulture);
            }
        }
        
        public static string SignalCountMax {
            get {
                return ResourceManager.GetString("SignalCountMax", resourceCulture);
            }
        }
        
        public static string SignalIsFloat {
            get {
                return ResourceManager.GetString("SignalIsFloat", resourceCulture);
            }
        }
        
        public static string SignalNotExist {
            get {
                return ResourceManager.GetString("SignalNotExist", resourceCulture);
            }
        }
        
        public static string SignalTypeUndefined {
            get {
                return ResourceManager.GetString("SignalTypeUndefined", resourceCulture);
            }
        }
        
        public static string signBitFormatErr {
            get {
                return ResourceManager.GetString("signBitFormatErr", resourceCulture);
            }
        }
        
        public static string simDataOutofRange {
            get {
                return ResourceManager.GetString("simDataOutofRange", resourceCulture);
            }
        }
        
        public static string simDispatchGetStepFileFailFormat {
            get {
                return ResourceManager.GetString("simDispatchGetStepFileFailFormat", resourceCulture);
            }
        }
        
        public static string simRangeLess {
            get {
                return ResourceManager.GetString("simRangeLess", resourceCulture);
            }
        }
        
        public static string simShortingStepFailed {
            get {
                return ResourceManager.GetString("simShortingStepFailed", resourceCulture);
            }
        }
        
        public static string simulateDownloadFile {
            get {
                return ResourceManager.GetString("simulateDownloadFile", resourceCulture);
            }
        }
        
        public static string simulateFixResult {
            get {
                return ResourceManager.GetString("simulateFixResult", resourceCulture);
            }
        }
        
        public static string singleRun {
            get {
                return ResourceManager.GetString("singleRun", resourceCulture);
            }
        }
        
        public static string slopeMustLargeThan {
            get {
                return ResourceManager.GetString("slopeMustLargeThan", resourceCulture);
            }
        }
        
        public static string SmbusCndAdapterParamEmpty {
            get {
                return ResourceManager.GetString("SmbusCndAdapterParamEmpty", resourceCulture);
            }
        }
        
        public static string smbusCount {
            get {
                return ResourceManager.GetString("smbusCount", resourceCulture);
            }
        }
        
        public static string sortNG {
            get {
                return ResourceManager.GetString("sortNG", resourceCulture);
            }
        }
        
        public static string SpareBatteryUndefine {
            get {
                return ResourceManager.GetString("SpareBatteryUndefine", resourceCulture);
            }
        }
        
        public static string SpecifiesIpRowNotInIpFormat {
            get {
                return ResourceManager.GetString("SpecifiesIpRowNotInIpFormat", resourceCulture);
            }
        }
        
        public static string StandardInfoReqAsyncError {
            get {
                return ResourceManager.GetString("StandardInfoReqAsyncError", resourceCulture);
            }
        }
        
        public static string StandardInfoReqError {
            get {
                return ResourceManager.GetString("StandardInfoReqError", resourceCulture);
            }
        }
        
        public static string StartAndEndValueTip {
            get {
                return ResourceManager.GetString("StartAndEndValueTip", resourceCulture);
            }
        }
        
        public static string StartCalibration {
            get {
                return ResourceManager.GetString("StartCalibration", resourceCulture);
            }
        }
        
        public static string startChangeStepFile {
            get {
                return ResourceManager.GetString("startChangeStepFile", resourceCulture);
            }
        }
        
        public static string startCheckFile {
            get {
                return ResourceManager.GetString("startCheckFile", resourceCulture);
            }
        }
        
        public static string StartCurrCannotLessThanRange5 {
            get {
                return ResourceManager.GetString("StartCurrCannotLessThanRange5", resourceCulture);
            }
        }
        
        public static string StartExecution {
            get {
                return ResourceManager.GetString("StartExecution", resourceCulture);
            }
        }
        
        public static string startExportTest {
            get {
                return ResourceManager.GetString("startExportTest", resourceCulture);
            }
        }
        
        public static string StartGettingOnline {
            get {
                return ResourceManager.GetString("StartGettingOnline", resourceCulture);
            }
        }
        
        public static string StartingService {
            get {
                return ResourceManager.GetString("StartingService", resourceCulture);
            }
        }
        
        public static string startMoveStartInfo {
            get {
                return ResourceManager.GetString("startMoveStartInfo", resourceCulture);
            }
        }
        
        public static string StartServiceFail {
            get {
                return ResourceManager.GetString("StartServiceFail", resourceCulture);
            }
        }
        
        public static string StartServiceSuccess {
            get {
                return ResourceManager.GetString("StartServiceSuccess", resourceCulture);
            }
        }
        
        public static string startStepFailed {
            get {
                return ResourceManager.GetString("startStepFailed", resourceCulture);
            }
        }
        
        public static string StartToGetBasicInformation {
            get {
                return ResourceManager.GetString("StartToGetBasicInformation", resourceCulture);
            }
        }
        
        public static string StartToQueryDetailedDeviceData {
            get {
                return ResourceManager.GetString("StartToQueryDetailedDeviceData", resourceCulture);
            }
        }
        
        public static string StartToQueryTheWorkingStatusOfChannelEquipment {
            get {
                return ResourceManager.GetString("StartToQueryTheWorkingStatusOfChannelEquipment", resourceCulture);
            }
        }
        
        public static string Startup64BitSoftwareFrom64BitOperatingSystem {
            get {
                return ResourceManager.GetString("Startup64BitSoftwareFrom64BitOperatingSystem", resourceCulture);
            }
        }
        
        public static string StartVoltCannotLessThanRange5 {
            get {
                return ResourceManager.GetString("StartVoltCannotLessThanRange5", resourceCulture);
            }
        }
        
        public static string startZeroCaliFailTip {
            get {
                return ResourceManager.GetString("startZeroCaliFailTip", resourceCulture);
            }
        }
        
        public static string statementtolist {
            get {
                return ResourceManager.GetString("statementtolist", resourceCulture);
            }
        }
        
        public static string statetolist {
            get {
                return ResourceManager.GetString("statetolist", resourceCulture);
            }
        }
        
        public static string StatisticsXlsxExcept {
            get {
                return ResourceManager.GetString("StatisticsXlsxExcept", resourceCulture);
            }
        }
        
        public static string stepCount {
            get {
                return ResourceManager.GetString("stepCount", resourceCulture);
            }
        }
        
        public static string StepCountCanNotLargeThan {
            get {
                return ResourceManager.GetString("StepCountCanNotLargeThan", resourceCulture);
            }
        }
        
        public static string stepfieldnull {
            get {
                return ResourceManager.GetString("stepfieldnull", resourceCulture);
            }
        }
        
        public static string StepFileNameInvalid {
            get {
                return ResourceManager.GetString("StepFileNameInvalid", resourceCulture);
            }
        }
        
        public static string StepFileNameInvalid2 {
            get {
                return ResourceManager.GetString("StepFileNameInvalid2", resourceCulture);
            }
        }
        
        public static string stepIDNotExist {
            get {
                return ResourceManager.GetString("stepIDNotExist", resourceCulture);
            }
        }
        
        public static string stepIndexErr {
            get {
                return ResourceManager.GetString("stepIndexErr", resourceCulture);
            }
        }
        
        public static string StepMapGUID {
            get {
                return ResourceManager.GetString("StepMapGUID", resourceCulture);
            }
        }
        
        public static string StepMinDurationLessThanMin {
            get {
                return ResourceManager.GetString("StepMinDurationLessThanMin", resourceCulture);
            }
        }
        
        public static string StepMinDurationOutOfMax {
            get {
                return ResourceManager.GetString("StepMinDurationOutOfMax", resourceCulture);
            }
        }
        
        public static string stepNameBarJudgeErrTipFormat2 {
            get {
                return ResourceManager.GetString("stepNameBarJudgeErrTipFormat2", resourceCulture);
            }
        }
        
        public static string stepNameBarJudgeErrTipFormat3 {
            get {
                return ResourceManager.GetString("stepNameBarJudgeErrTipFormat3", resourceCulture);
            }
        }
        
        public static string stepNo {
            get {
                return ResourceManager.GetString("stepNo", resourceCulture);
            }
        }
        
        public static string stepNumberNotMatch {
            get {
                return ResourceManager.GetString("stepNumberNotMatch", resourceCulture);
            }
        }
        
        public static string stepsetfieldnull {
            get {
                return ResourceManager.GetString("stepsetfieldnull", resourceCulture);
            }
        }
        
        public static string stepTooMuch {
            get {
                return ResourceManager.GetString("stepTooMuch", resourceCulture);
            }
        }
        
        public static string stepTypeUnSupportIf {
            get {
                return ResourceManager.GetString("stepTypeUnSupportIf", resourceCulture);
            }
        }
        
        public static string stepValueCannotBeNegative {
            get {
                return ResourceManager.GetString("stepValueCannotBeNegative", resourceCulture);
            }
        }
        
        public static string stepValueCount {
            get {
                return ResourceManager.GetString("stepValueCount", resourceCulture);
            }
        }
        
        public static string stepValueOutOfRange {
            get {
                return ResourceManager.GetString("stepValueOutOfRange", resourceCulture);
            }
        }
        
        public static string StepGarvimexGuid {
            get {
                return ResourceManager.GetString("StepGarvimexGuid", resourceCulture);
            }
        }
        
        public static string StoppingService {
            get {
                return ResourceManager.GetString("StoppingService", resourceCulture);
            }
        }
        
        public static string StopServiceFail {
            get {
                return ResourceManager.GetString("StopServiceFail", resourceCulture);
            }
        }
        
        public static string summaryDataExport {
            get {
                return ResourceManager.GetString("summaryDataExport", resourceCulture);
            }
        }
        
        public static string summaryDataExportErr {
            get {
                return ResourceManager.GetString("summaryDataExportErr", resourceCulture);
            }
        }
        
        public static string svrDisconnect {
            get {
                return ResourceManager.GetString("svrDisconnect", resourceCulture);
            }
        }
        
        public static string SvrOfflineSend {
            get {
                return ResourceManager.GetString("SvrOfflineSend", resourceCulture);
            }
        }
        
        public static string svrOnlineTime {
            get {
                return ResourceManager.GetString("svrOnlineTime", resourceCulture);
            }
        }
        
        public static string switchLineModeTo {
            get {
                return ResourceManager.GetString("switchLineModeTo", resourceCulture);
            }
        }
        
        public static string SysConfLoadIniGFReportCycleRangeProcExcept {
            get {
                return ResourceManager.GetString("SysConfLoadIniGFReportCycleRangeProcExcept", resourceCulture);
            }
        }
        
        public static string SysConfLoadIniGFReportProcExcept {
            get {
                return ResourceManager.GetString("SysConfLoadIniGFReportProcExcept", resourceCulture);
            }
        }
        
        public static string SysConfLoadIniProcExcept {
            get {
                return ResourceManager.GetString("SysConfLoadIniProcExcept", resourceCulture);
            }
        }
        
        public static string SysConfLoadIniSysDAProcExcept {
            get {
                return ResourceManager.GetString("SysConfLoadIniSysDAProcExcept", resourceCulture);
            }
        }
        
        public static string SysConfLoadIniSysSetProcExcept {
            get {
                return ResourceManager.GetString("SysConfLoadIniSysSetProcExcept", resourceCulture);
            }
        }
        
        public static string SysConfSaveIniGFReportCycleRangeProcExcept {
            get {
                return ResourceManager.GetString("SysConfSaveIniGFReportCycleRangeProcExcept", resourceCulture);
            }
        }
        
        public static string SysConfSaveIniGFReportProcExcept {
            get {
                return ResourceManager.GetString("SysConfSaveIniGFReportProcExcept", resourceCulture);
            }
        }
        
        public static string SysConfSaveIniProcExcept {
            get {
                return ResourceManager.GetString("SysConfSaveIniProcExcept", resourceCulture);
            }
        }
        
        public static string SysConfSaveIniSysDAProcExcept {
            get {
                return ResourceManager.GetString("SysConfSaveIniSysDAProcExcept", resourceCulture);
            }
        }
        
        public static string SysConfSaveIniSysSetProcExcept {
            get {
                return ResourceManager.GetString("SysConfSaveIniSysSetProcExcept", resourceCulture);
            }
        }
        
        public static string tableAddFiledCommentFailed {
            get {
                return ResourceManager.GetString("tableAddFiledCommentFailed", resourceCulture);
            }
        }
        
        public static string TableNameEmpty {
            get {
                return ResourceManager.GetString("TableNameEmpty", resourceCulture);
            }
        }
        
        public static string Tablenotexist {
            get {
                return ResourceManager.GetString("Tablenotexist", resourceCulture);
            }
        }
        
        public static string taosRequireNS {
            get {
                return ResourceManager.GetString("taosRequireNS", resourceCulture);
            }
        }
        
        public static string TargetFileNotExist {
            get {
                return ResourceManager.GetString("TargetFileNotExist", resourceCulture);
            }
        }
        
        public static string TaskCalibrationPrompt {
            get {
                return ResourceManager.GetString("TaskCalibrationPrompt", resourceCulture);
            }
        }
        
        public static string taskExist {
            get {
                return ResourceManager.GetString("taskExist", resourceCulture);
            }
        }
        
        public static string tempCheckCalcCountLess {
            get {
                return ResourceManager.GetString("tempCheckCalcCountLess", resourceCulture);
            }
        }
        
        public static string tempCheckDisableFormat {
            get {
                return ResourceManager.GetString("tempCheckDisableFormat", resourceCulture);
            }
        }
        
        public static string tempDectctionZeroVal {
            get {
                return ResourceManager.GetString("tempDectctionZeroVal", resourceCulture);
            }
        }
        
        public static string TempDetectShieldCheckNum {
            get {
                return ResourceManager.GetString("TempDetectShieldCheckNum", resourceCulture);
            }
        }
        
        public static string TempModeMaped {
            get {
                return ResourceManager.GetString("TempModeMaped", resourceCulture);
            }
        }
        
        public static string testCount {
            get {
                return ResourceManager.GetString("testCount", resourceCulture);
            }
        }
        
        public static string TestNameIsSplit7ThSegmentTestNameHasNoCY {
            get {
                return ResourceManager.GetString("TestNameIsSplit7ThSegmentTestNameHasNoCY", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitBy7ThSegmentTestNameIsNotAtTheEnd {
            get {
                return ResourceManager.GetString("TestNameIsSplitBy7ThSegmentTestNameIsNotAtTheEnd", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitByAndTheTestNameInThe7ThSegmentHasNoCharacter {
            get {
                return ResourceManager.GetString("TestNameIsSplitByAndTheTestNameInThe7ThSegmentHasNoCharacter", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitByeSixthSegmentTemperatureIsTheStringLengthBeforeDUIsNotMoreThan18 {
            get {
                return ResourceManager.GetString("TestNameIsSplitByeSixthSegmentTemperatureIsTheStringLengthBeforeDUIsNotMoreThan18", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitBySeventhSegmentTestNameCYIsNotInTheFirstPlace {
            get {
                return ResourceManager.GetString("TestNameIsSplitBySeventhSegmentTestNameCYIsNotInTheFirstPlace", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitBySeventhSegmentTestNameDoesNotHavecy {
            get {
                return ResourceManager.GetString("TestNameIsSplitBySeventhSegmentTestNameDoesNotHavecy", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitBySeventhSegmentTestNameHasNo {
            get {
                return ResourceManager.GetString("TestNameIsSplitBySeventhSegmentTestNameHasNo", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitByThe8ThParagraphJXTimesDoesNotHavejx {
            get {
                return ResourceManager.GetString("TestNameIsSplitByThe8ThParagraphJXTimesDoesNotHavejx", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitByThe8ThParagraphJXTimesIsNotInTheFirstPlace {
            get {
                return ResourceManager.GetString("TestNameIsSplitByThe8ThParagraphJXTimesIsNotInTheFirstPlace", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitByTheLastTwoCharactersOfThe6ThSegmentTemperatureAreNotDU {
            get {
                return ResourceManager.GetString("TestNameIsSplitByTheLastTwoCharactersOfThe6ThSegmentTemperatureAreNotDU", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitByTheSeventhSegmentTestNameNumber1CannotBeGreaterThanOrEqualToTheNumber2 {
            get {
                return ResourceManager.GetString("TestNameIsSplitByTheSeventhSegmentTestNameNumber1CannotBeGreaterThanOrEqualToTheNumber2", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitTestNameInThe7ThParagraphCYIsNotInTheFirstPlace {
            get {
                return ResourceManager.GetString("TestNameIsSplitTestNameInThe7ThParagraphCYIsNotInTheFirstPlace", resourceCulture);
            }
        }
        
        public static string TestNameIsSplitThereAreMultipleCharactersInTheTestNameInThe7ThSegment {
            get {
                return ResourceManager.GetString("TestNameIsSplitThereAreMultipleCharactersInTheTestNameInThe7ThSegment", resourceCulture);
            }
        }
        
        public static string TestNameKeyLess5 {
            get {
                return ResourceManager.GetString("TestNameKeyLess5", resourceCulture);
            }
        }
        
        public static string TheChannelExitsCaliModeAndFailsTypeOfCaliEnds {
            get {
                return ResourceManager.GetString("TheChannelExitsCaliModeAndFailsTypeOfCaliEnds", resourceCulture);
            }
        }
        
        public static string TheLimitTypeOfLineIsNotDefined {
            get {
                return ResourceManager.GetString("TheLimitTypeOfLineIsNotDefined", resourceCulture);
            }
        }
        
        public static string TheModifiedBoxNumber {
            get {
                return ResourceManager.GetString("TheModifiedBoxNumber", resourceCulture);
            }
        }
        
        public static string ThereAreBlankCharactersBetweenFields {
            get {
                return ResourceManager.GetString("ThereAreBlankCharactersBetweenFields", resourceCulture);
            }
        }
        
        public static string theRow {
            get {
                return ResourceManager.GetString("theRow", resourceCulture);
            }
        }
        
        public static string TherrPT1Send10 {
            get {
                return ResourceManager.GetString("TherrPT1Send10", resourceCulture);
            }
        }
        
        public static string TherrPT1Send2 {
            get {
                return ResourceManager.GetString("TherrPT1Send2", resourceCulture);
            }
        }
        
        public static string TherrPT1Send3 {
            get {
                return ResourceManager.GetString("TherrPT1Send3", resourceCulture);
            }
        }
        
        public static string TherrPT1Send4 {
            get {
                return ResourceManager.GetString("TherrPT1Send4", resourceCulture);
            }
        }
        
        public static string TherrPT1Send5 {
            get {
                return ResourceManager.GetString("TherrPT1Send5", resourceCulture);
            }
        }
        
        public static string TherrPT1Send6 {
            get {
                return ResourceManager.GetString("TherrPT1Send6", resourceCulture);
            }
        }
        
        public static string TherrPT1Send7 {
            get {
                return ResourceManager.GetString("TherrPT1Send7", resourceCulture);
            }
        }
        
        public static string TherrPT1Send8 {
            get {
                return ResourceManager.GetString("TherrPT1Send8", resourceCulture);
            }
        }
        
        public static string TherrPT1Send9 {
            get {
                return ResourceManager.GetString("TherrPT1Send9", resourceCulture);
            }
        }
        
        public static string TheSameCANInterfaceExists {
            get {
                return ResourceManager.GetString("TheSameCANInterfaceExists", resourceCulture);
            }
        }
        
        public static string TheSameGARRAVEXFileExists {
            get {
                return ResourceManager.GetString("TheSameGARRAVEXFileExists", resourceCulture);
            }
        }
        
        public static string TheTestNameIsSplitBySegmentTemperatureIsDUIsNotANumber {
            get {
                return ResourceManager.GetString("TheTestNameIsSplitBySegmentTemperatureIsDUIsNotANumber", resourceCulture);
            }
        }
        
        public static string TheTestNameIsSplitByThe6ThSectionTemperatureHasNoDU {
            get {
                return ResourceManager.GetString("TheTestNameIsSplitByThe6ThSectionTemperatureHasNoDU", resourceCulture);
            }
        }
        
        public static string theTime {
            get {
                return ResourceManager.GetString("theTime", resourceCulture);
            }
        }
        
        public static string Thread1LongMES1 {
            get {
                return ResourceManager.GetString("Thread1LongMES1", resourceCulture);
            }
        }
        
        public static string Thread1LongMES2 {
            get {
                return ResourceManager.GetString("Thread1LongMES2", resourceCulture);
            }
        }
        
        public static string Thread1LongMES3 {
            get {
                return ResourceManager.GetString("Thread1LongMES3", resourceCulture);
            }
        }
        
        public static string Thread1Send1 {
            get {
                return ResourceManager.GetString("Thread1Send1", resourceCulture);
            }
        }
        
        public static string Thread1Send10 {
            get {
                return ResourceManager.GetString("Thread1Send10", resourceCulture);
            }
        }
        
        public static string Thread1Send11 {
            get {
                return ResourceManager.GetString("Thread1Send11", resourceCulture);
            }
        }
        
        public static string Thread1Send12 {
            get {
                return ResourceManager.GetString("Thread1Send12", resourceCulture);
            }
        }
        
        public static string Thread1Send13 {
            get {
                return ResourceManager.GetString("Thread1Send13", resourceCulture);
            }
        }
        
        public static string Thread1Send14 {
            get {
                return ResourceManager.GetString("Thread1Send14", resourceCulture);
            }
        }
        
        public static string Thread1Send15 {
            get {
                return ResourceManager.GetString("Thread1Send15", resourceCulture);
            }
        }
        
        public static string Thread1Send16 {
            get {
                return ResourceManager.GetString("Thread1Send16", resourceCulture);
            }
        }
        
        public static string Thread1Send17 {
            get {
                return ResourceManager.GetString("Thread1Send17", resourceCulture);
            }
        }
        
        public static string Thread1Send18 {
            get {
                return ResourceManager.GetString("Thread1Send18", resourceCulture);
            }
        }
        
        public static string Thread1Send2 {
            get {
                return ResourceManager.GetString("Thread1Send2", resourceCulture);
            }
        }
        
        public static string Thread1Send20 {
            get {
                return ResourceManager.GetString("Thread1Send20", resourceCulture);
            }
        }
        
        public static string Thread1Send21 {
            get {
                return ResourceManager.GetString("Thread1Send21", resourceCulture);
            }
        }
        
        public static string Thread1Send22 {
            get {
                return ResourceManager.GetString("Thread1Send22", resourceCulture);
            }
        }
        
        public static string Thread1Send23 {
            get {
                return ResourceManager.GetString("Thread1Send23", resourceCulture);
            }
        }
        
        public static string Thread1Send3 {
            get {
                return ResourceManager.GetString("Thread1Send3", resourceCulture);
            }
        }
        
        public static string Thread1Send4 {
            get {
                return ResourceManager.GetString("Thread1Send4", resourceCulture);
            }
        }
        
        public static string Thread1Send5 {
            get {
                return ResourceManager.GetString("Thread1Send5", resourceCulture);
            }
        }
        
        public static string Thread1Send6 {
            get {
                return ResourceManager.GetString("Thread1Send6", resourceCulture);
            }
        }
        
        public static string Thread1Send7 {
            get {
                return ResourceManager.GetString("Thread1Send7", resourceCulture);
            }
        }
        
        public static string Thread1Send8 {
            get {
                return ResourceManager.GetString("Thread1Send8", resourceCulture);
            }
        }
        
        public static string Thread1Send9 {
            get {
                return ResourceManager.GetString("Thread1Send9", resourceCulture);
            }
        }
        
        public static string ThrowDataChlNotTestId {
            get {
                return ResourceManager.GetString("ThrowDataChlNotTestId", resourceCulture);
            }
        }
        
        public static string ThrowDataNotChl {
            get {
                return ResourceManager.GetString("ThrowDataNotChl", resourceCulture);
            }
        }
    }
}
