namespace Common.Resource {
    public partial class Resource {

        public static string startstatusUpdateSuccess {
            get {
                return ResourceManager.GetString("startstatusUpdateSuccess", resourceCulture);
            }
        }
        
        public static string startStep {
            get {
                return ResourceManager.GetString("startStep", resourceCulture);
            }
        }
        
        public static string startStepIDErr {
            get {
                return ResourceManager.GetString("startStepIDErr", resourceCulture);
            }
        }
        
        public static string startStepIDZero {
            get {
                return ResourceManager.GetString("startStepIDZero", resourceCulture);
            }
        }

        public static string startt {
            get {
                return ResourceManager.GetString("startt", resourceCulture);
            }
        }

        public static string startTemp {
            get {
                return ResourceManager.GetString("startTemp", resourceCulture);
            }
        }
        
        public static string StartTempCali {
            get {
                return ResourceManager.GetString("StartTempCali", resourceCulture);
            }
        }

        public static string startTest {
            get {
                return ResourceManager.GetString("startTest", resourceCulture);
            }
        }
        
        public static string startTestBackupBarcodeStepFail {
            get {
                return ResourceManager.GetString("startTestBackupBarcodeStepFail", resourceCulture);
            }
        }
        
        public static string StartTestFailed {
            get {
                return ResourceManager.GetString("StartTestFailed", resourceCulture);
            }
        }
        
        public static string StartTesting {
            get {
                return ResourceManager.GetString("StartTesting", resourceCulture);
            }
        }
        
        public static string startTestInterfaceNull {
            get {
                return ResourceManager.GetString("startTestInterfaceNull", resourceCulture);
            }
        }
        
        public static string StartTestSuccess {
            get {
                return ResourceManager.GetString("StartTestSuccess", resourceCulture);
            }
        }
        
        public static string startTestTime {
            get {
                return ResourceManager.GetString("startTestTime", resourceCulture);
            }
        }
        
        public static string StartThread {
            get {
                return ResourceManager.GetString("StartThread", resourceCulture);
            }
        }
        
        public static string StartTime {
            get {
                return ResourceManager.GetString("StartTime", resourceCulture);
            }
        }
        
        public static string startTimeFrom {
            get {
                return ResourceManager.GetString("startTimeFrom", resourceCulture);
            }
        }
        
        public static string StartToExportAccuracyData {
            get {
                return ResourceManager.GetString("StartToExportAccuracyData", resourceCulture);
            }
        }
        
        public static string StartToolVoltLineCheck {
            get {
                return ResourceManager.GetString("StartToolVoltLineCheck", resourceCulture);
            }
        }
        
        public static string startUnitID {
            get {
                return ResourceManager.GetString("startUnitID", resourceCulture);
            }
        }
        
        public static string StartUp {
            get {
                return ResourceManager.GetString("StartUp", resourceCulture);
            }
        }
        
        public static string startUpgrade {
            get {
                return ResourceManager.GetString("startUpgrade", resourceCulture);
            }
        }
        
        public static string StartupTestFailedServerOffline {
            get {
                return ResourceManager.GetString("StartupTestFailedServerOffline", resourceCulture);
            }
        }
        
        public static string startUsing {
            get {
                return ResourceManager.GetString("startUsing", resourceCulture);
            }
        }
        
        public static string StartUValueT {
            get {
                return ResourceManager.GetString("StartUValueT", resourceCulture);
            }
        }

        public static string startValue {
            get {
                return ResourceManager.GetString("startValue", resourceCulture);
            }
        }
        
        public static string startValueSameEnd {
            get {
                return ResourceManager.GetString("startValueSameEnd", resourceCulture);
            }
        }
        
        public static string startVoiceFailed {
            get {
                return ResourceManager.GetString("startVoiceFailed", resourceCulture);
            }
        }
        
        public static string startVolt {
            get {
                return ResourceManager.GetString("startVolt", resourceCulture);
            }
        }
        
        public static string startVoltAutoCheckAfterTest {
            get {
                return ResourceManager.GetString("startVoltAutoCheckAfterTest", resourceCulture);
            }
        }
        
        public static string startVoltAutoCheckBeforeTest {
            get {
                return ResourceManager.GetString("startVoltAutoCheckBeforeTest", resourceCulture);
            }
        }
        
        public static string StartVoltAuxDiff {
            get {
                return ResourceManager.GetString("StartVoltAuxDiff", resourceCulture);
            }
        }
        
        public static string StartWhenFree {
            get {
                return ResourceManager.GetString("StartWhenFree", resourceCulture);
            }
        }
        
        public static string startWhenPrt {
            get {
                return ResourceManager.GetString("startWhenPrt", resourceCulture);
            }
        }
        
        public static string startZeroCaliFail {
            get {
                return ResourceManager.GetString("startZeroCaliFail", resourceCulture);
            }
        }
        
        public static string startZeroPointCali {
            get {
                return ResourceManager.GetString("startZeroPointCali", resourceCulture);
            }
        }

        public static string StateNotAllowStart {
            get {
                return ResourceManager.GetString("StateNotAllowStart", resourceCulture);
            }
        }
        
        public static string StateNotAllowStop {
            get {
                return ResourceManager.GetString("StateNotAllowStop", resourceCulture);
            }
        }
        
        public static string Station {
            get {
                return ResourceManager.GetString("Station", resourceCulture);
            }
        }
        
        public static string stationCode {
            get {
                return ResourceManager.GetString("stationCode", resourceCulture);
            }
        }
        
        public static string stationEmpty {
            get {
                return ResourceManager.GetString("stationEmpty", resourceCulture);
            }
        }
        
        public static string stationMode {
            get {
                return ResourceManager.GetString("stationMode", resourceCulture);
            }
        }
        
        public static string StationN {
            get {
                return ResourceManager.GetString("StationN", resourceCulture);
            }
        }
        
        public static string stationSetting {
            get {
                return ResourceManager.GetString("stationSetting", resourceCulture);
            }
        }

        public static string StatisticalMethod {
            get {
                return ResourceManager.GetString("StatisticalMethod", resourceCulture);
            }
        }

        public static string statisticQuery {
            get {
                return ResourceManager.GetString("statisticQuery", resourceCulture);
            }
        }

        public static string StatisticsFunction {
            get {
                return ResourceManager.GetString("StatisticsFunction", resourceCulture);
            }
        }

        public static string StatisticsInfo {
            get {
                return ResourceManager.GetString("StatisticsInfo", resourceCulture);
            }
        }

        public static string StatisticsXlsxSheetIsNull {
            get {
                return ResourceManager.GetString("StatisticsXlsxSheetIsNull", resourceCulture);
            }
        }

        public static string StatLayer {
            get {
                return ResourceManager.GetString("StatLayer", resourceCulture);
            }
        }

        public static string status {
            get {
                return ResourceManager.GetString("status", resourceCulture);
            }
        }

        public static string statusBar {
            get {
                return ResourceManager.GetString("statusBar", resourceCulture);
            }
        }

        public static string StatusColorSet {
            get {
                return ResourceManager.GetString("StatusColorSet", resourceCulture);
            }
        }
        
        public static string statusCustomName {
            get {
                return ResourceManager.GetString("statusCustomName", resourceCulture);
            }
        }
        
        public static string statusDefaultName {
            get {
                return ResourceManager.GetString("statusDefaultName", resourceCulture);
            }
        }

        public static string StatusNotCompleted {
            get {
                return ResourceManager.GetString("StatusNotCompleted", resourceCulture);
            }
        }

        public static string StatusNotCompleted1 {
            get {
                return ResourceManager.GetString("StatusNotCompleted1", resourceCulture);
            }
        }
        
        public static string statusType {
            get {
                return ResourceManager.GetString("statusType", resourceCulture);
            }
        }
        
        public static string statusUnknow {
            get {
                return ResourceManager.GetString("statusUnknow", resourceCulture);
            }
        }
        
        public static string StatVarSet {
            get {
                return ResourceManager.GetString("StatVarSet", resourceCulture);
            }
        }
        
        public static string staySet {
            get {
                return ResourceManager.GetString("staySet", resourceCulture);
            }
        }

        public static string SteadyYellowLight {
            get {
                return ResourceManager.GetString("SteadyYellowLight", resourceCulture);
            }
        }

        public static string step {
            get {
                return ResourceManager.GetString("step", resourceCulture);
            }
        }
        
        public static string StepAbbreviat {
            get {
                return ResourceManager.GetString("StepAbbreviat", resourceCulture);
            }
        }
        
        public static string StepAdvancedPrt {
            get {
                return ResourceManager.GetString("StepAdvancedPrt", resourceCulture);
            }
        }
        
        public static string StepAndMapAdapterGuidErr {
            get {
                return ResourceManager.GetString("StepAndMapAdapterGuidErr", resourceCulture);
            }
        }
        
        public static string stepAndSortingInfo {
            get {
                return ResourceManager.GetString("stepAndSortingInfo", resourceCulture);
            }
        }

        public static string StepAndGarvimexAdapterGuidErr {
            get {
                return ResourceManager.GetString("StepAndGarvimexAdapterGuidErr", resourceCulture);
            }
        }

        public static string StepBackgroundColor {
            get {
                return ResourceManager.GetString("StepBackgroundColor", resourceCulture);
            }
        }

        public static string StepBisPath {
            get {
                return ResourceManager.GetString("StepBisPath", resourceCulture);
            }
        }

        public static string StepCap {
            get {
                return ResourceManager.GetString("StepCap", resourceCulture);
            }
        }
        
        public static string stepCapEng {
            get {
                return ResourceManager.GetString("stepCapEng", resourceCulture);
            }
        }

        public static string StepChangedRevDataAddTime {
            get {
                return ResourceManager.GetString("StepChangedRevDataAddTime", resourceCulture);
            }
        }

        public static string stepChangeInfo {
            get {
                return ResourceManager.GetString("stepChangeInfo", resourceCulture);
            }
        }
        
        public static string StepCheckFail {
            get {
                return ResourceManager.GetString("StepCheckFail", resourceCulture);
            }
        }
        
        public static string stepCheckInterface {
            get {
                return ResourceManager.GetString("stepCheckInterface", resourceCulture);
            }
        }
        
        public static string stepCheckResult {
            get {
                return ResourceManager.GetString("stepCheckResult", resourceCulture);
            }
        }
        
        public static string stepChgCount {
            get {
                return ResourceManager.GetString("stepChgCount", resourceCulture);
            }
        }
        
        public static string StepCnt {
            get {
                return ResourceManager.GetString("StepCnt", resourceCulture);
            }
        }

        public static string stepCompare {
            get {
                return ResourceManager.GetString("stepCompare", resourceCulture);
            }
        }
        
        public static string stepConverterErrMsg {
            get {
                return ResourceManager.GetString("stepConverterErrMsg", resourceCulture);
            }
        }

        public static string stepCount {
            get {
                return ResourceManager.GetString("stepCount", resourceCulture);
            }
        }

        public static string stepCount255 {
            get {
                return ResourceManager.GetString("stepCount255", resourceCulture);
            }
        }
        
        public static string stepCountChcekFailed {
            get {
                return ResourceManager.GetString("stepCountChcekFailed", resourceCulture);
            }
        }
        
        public static string stepCountErr {
            get {
                return ResourceManager.GetString("stepCountErr", resourceCulture);
            }
        }
        
        public static string stepCountModified {
            get {
                return ResourceManager.GetString("stepCountModified", resourceCulture);
            }
        }
        
        public static string StepCountResult {
            get {
                return ResourceManager.GetString("StepCountResult", resourceCulture);
            }
        }
        
        public static string StepCountTooMany {
            get {
                return ResourceManager.GetString("StepCountTooMany", resourceCulture);
            }
        }
        
        public static string stepcutoffcondition {
            get {
                return ResourceManager.GetString("stepcutoffcondition", resourceCulture);
            }
        }
        
        public static string StepData {
            get {
                return ResourceManager.GetString("StepData", resourceCulture);
            }
        }
        
        public static string stepDataExport {
            get {
                return ResourceManager.GetString("stepDataExport", resourceCulture);
            }
        }
        
        public static string stepDataModified {
            get {
                return ResourceManager.GetString("stepDataModified", resourceCulture);
            }
        }
        
        public static string StepDataPath {
            get {
                return ResourceManager.GetString("StepDataPath", resourceCulture);
            }
        }

        public static string stepDcir {
            get {
                return ResourceManager.GetString("stepDcir", resourceCulture);
            }
        }

        public static string stepDcir_P {
            get {
                return ResourceManager.GetString("stepDcir_P", resourceCulture);
            }
        }
        
        public static string stepDelayTip {
            get {
                return ResourceManager.GetString("stepDelayTip", resourceCulture);
            }
        }
        
        public static string stepEditTime {
            get {
                return ResourceManager.GetString("stepEditTime", resourceCulture);
            }
        }
        
        public static string stepEndTime {
            get {
                return ResourceManager.GetString("stepEndTime", resourceCulture);
            }
        }
        
        public static string StepExistGarravexAux {
            get {
                return ResourceManager.GetString("StepExistGarravexAux", resourceCulture);
            }
        }
        
        public static string stepExpandCol {
            get {
                return ResourceManager.GetString("stepExpandCol", resourceCulture);
            }
        }

        public static string StepFile {
            get {
                return ResourceManager.GetString("StepFile", resourceCulture);
            }
        }

        public static string stepFileChangedSave {
            get {
                return ResourceManager.GetString("stepFileChangedSave", resourceCulture);
            }
        }
        
        public static string stepFileChangedStart {
            get {
                return ResourceManager.GetString("stepFileChangedStart", resourceCulture);
            }
        }
        
        public static string stepFileDir {
            get {
                return ResourceManager.GetString("stepFileDir", resourceCulture);
            }
        }
        
        public static string stepFileList {
            get {
                return ResourceManager.GetString("stepFileList", resourceCulture);
            }
        }
        
        public static string stepFileName {
            get {
                return ResourceManager.GetString("stepFileName", resourceCulture);
            }
        }
        
        public static string stepFileNameEmpty {
            get {
                return ResourceManager.GetString("stepFileNameEmpty", resourceCulture);
            }
        }
        
        public static string stepFileNameRepeat {
            get {
                return ResourceManager.GetString("stepFileNameRepeat", resourceCulture);
            }
        }
        
        public static string StepFileNameStay {
            get {
                return ResourceManager.GetString("StepFileNameStay", resourceCulture);
            }
        }
        
        public static string stepFileNotExist {
            get {
                return ResourceManager.GetString("stepFileNotExist", resourceCulture);
            }
        }
        
        public static string StepGlobelParamSet {
            get {
                return ResourceManager.GetString("StepGlobelParamSet", resourceCulture);
            }
        }
        
        public static string stepGroupNameRepeat {
            get {
                return ResourceManager.GetString("stepGroupNameRepeat", resourceCulture);
            }
        }

        public static string stepID {
            get {
                return ResourceManager.GetString("stepID", resourceCulture);
            }
        }
        
        public static string StepID254 {
            get {
                return ResourceManager.GetString("StepID254", resourceCulture);
            }
        }
        
        public static string stepIndex {
            get {
                return ResourceManager.GetString("stepIndex", resourceCulture);
            }
        }
        
        public static string stepInfo {
            get {
                return ResourceManager.GetString("stepInfo", resourceCulture);
            }
        }

        public static string stepInfoEmptyInMemory {
            get {
                return ResourceManager.GetString("stepInfoEmptyInMemory", resourceCulture);
            }
        }
        
        public static string StepInfoUnpackFail {
            get {
                return ResourceManager.GetString("StepInfoUnpackFail", resourceCulture);
            }
        }
        
        public static string StepJump {
            get {
                return ResourceManager.GetString("StepJump", resourceCulture);
            }
        }
        
        public static string StepJumpAndContinueToSendCyclically {
            get {
                return ResourceManager.GetString("StepJumpAndContinueToSendCyclically", resourceCulture);
            }
        }
        
        public static string stepLayer {
            get {
                return ResourceManager.GetString("stepLayer", resourceCulture);
            }
        }
        
        public static string Steplayerurlinvalid {
            get {
                return ResourceManager.GetString("Steplayerurlinvalid", resourceCulture);
            }
        }
        
        public static string StepLength {
            get {
                return ResourceManager.GetString("StepLength", resourceCulture);
            }
        }
        
        public static string stepManager {
            get {
                return ResourceManager.GetString("stepManager", resourceCulture);
            }
        }
        
        public static string stepManagerPTNPath {
            get {
                return ResourceManager.GetString("stepManagerPTNPath", resourceCulture);
            }
        }
        
        public static string StepMinDuration {
            get {
                return ResourceManager.GetString("StepMinDuration", resourceCulture);
            }
        }
        
        public static string StepMinDurationDef {
            get {
                return ResourceManager.GetString("StepMinDurationDef", resourceCulture);
            }
        }
        
        public static string stepName {
            get {
                return ResourceManager.GetString("stepName", resourceCulture);
            }
        }
        
        public static string stepNameBarJudge {
            get {
                return ResourceManager.GetString("stepNameBarJudge", resourceCulture);
            }
        }
        
        public static string stepNameBarJudgeErrTipFormat1 {
            get {
                return ResourceManager.GetString("stepNameBarJudgeErrTipFormat1", resourceCulture);
            }
        }
        
        public static string Stepnamenull {
            get {
                return ResourceManager.GetString("Stepnamenull", resourceCulture);
            }
        }
        
        public static string StepNameSet {
            get {
                return ResourceManager.GetString("StepNameSet", resourceCulture);
            }
        }
        
        public static string StepNameShort {
            get {
                return ResourceManager.GetString("StepNameShort", resourceCulture);
            }
        }
        
        public static string StepNG {
            get {
                return ResourceManager.GetString("StepNG", resourceCulture);
            }
        }

        public static string stepNo {
            get {
                return ResourceManager.GetString("stepNo", resourceCulture);
            }
        }
        
        public static string StepNum {
            get {
                return ResourceManager.GetString("StepNum", resourceCulture);
            }
        }
        
        public static string StepNumberAdjustment {
            get {
                return ResourceManager.GetString("StepNumberAdjustment", resourceCulture);
            }
        }
        
        public static string StepNumID {
            get {
                return ResourceManager.GetString("StepNumID", resourceCulture);
            }
        }
        
        public static string stepp {
            get {
                return ResourceManager.GetString("stepp", resourceCulture);
            }
        }
        
        public static string stepPathEmpty {
            get {
                return ResourceManager.GetString("stepPathEmpty", resourceCulture);
            }
        }
        
        public static string StepPathEmptyTip {
            get {
                return ResourceManager.GetString("StepPathEmptyTip", resourceCulture);
            }
        }

        public static string stepPro {
            get {
                return ResourceManager.GetString("stepPro", resourceCulture);
            }
        }
        
        public static string StepProcess {
            get {
                return ResourceManager.GetString("StepProcess", resourceCulture);
            }
        }
        
        public static string stepRange {
            get {
                return ResourceManager.GetString("stepRange", resourceCulture);
            }
        }
        
        public static string StepRecordTime {
            get {
                return ResourceManager.GetString("StepRecordTime", resourceCulture);
            }
        }
        
        public static string StepRemark {
            get {
                return ResourceManager.GetString("StepRemark", resourceCulture);
            }
        }

        public static string stepResetModeNoChangeFile {
            get {
                return ResourceManager.GetString("stepResetModeNoChangeFile", resourceCulture);
            }
        }
        
        public static string stepRunningJudge {
            get {
                return ResourceManager.GetString("stepRunningJudge", resourceCulture);
            }
        }
        
        public static string stepSaveAs {
            get {
                return ResourceManager.GetString("stepSaveAs", resourceCulture);
            }
        }

        public static string stepSendFail {
            get {
                return ResourceManager.GetString("stepSendFail", resourceCulture);
            }
        }
        
        public static string Stepsetnamenull {
            get {
                return ResourceManager.GetString("Stepsetnamenull", resourceCulture);
            }
        }
        
        public static string stepsetting {
            get {
                return ResourceManager.GetString("stepsetting", resourceCulture);
            }
        }
        
        public static string Stepseturlnull {
            get {
                return ResourceManager.GetString("Stepseturlnull", resourceCulture);
            }
        }
        
        public static string StepSheetName {
            get {
                return ResourceManager.GetString("StepSheetName", resourceCulture);
            }
        }

        public static string StepStartAndEndFlag {
            get {
                return ResourceManager.GetString("StepStartAndEndFlag", resourceCulture);
            }
        }
        
        public static string StepStartCurrDelay {
            get {
                return ResourceManager.GetString("StepStartCurrDelay", resourceCulture);
            }
        }
        
        public static string stepStartTime {
            get {
                return ResourceManager.GetString("stepStartTime", resourceCulture);
            }
        }
        
        public static string StepStatus {
            get {
                return ResourceManager.GetString("StepStatus", resourceCulture);
            }
        }
        
        public static string StepStaySet {
            get {
                return ResourceManager.GetString("StepStaySet", resourceCulture);
            }
        }
        
        public static string StepTempEmpty {
            get {
                return ResourceManager.GetString("StepTempEmpty", resourceCulture);
            }
        }
        
        public static string stepTime {
            get {
                return ResourceManager.GetString("stepTime", resourceCulture);
            }
        }

        public static string stepType {
            get {
                return ResourceManager.GetString("stepType", resourceCulture);
            }
        }
        
        public static string stepTypeEmpty {
            get {
                return ResourceManager.GetString("stepTypeEmpty", resourceCulture);
            }
        }
        
        public static string stepTypeModified {
            get {
                return ResourceManager.GetString("stepTypeModified", resourceCulture);
            }
        }
        
        public static string stepTypeSet {
            get {
                return ResourceManager.GetString("stepTypeSet", resourceCulture);
            }
        }
        
        public static string Stepurlinvalid {
            get {
                return ResourceManager.GetString("Stepurlinvalid", resourceCulture);
            }
        }
        
        public static string Stepurlnull {
            get {
                return ResourceManager.GetString("Stepurlnull", resourceCulture);
            }
        }
        
        public static string stepValue {
            get {
                return ResourceManager.GetString("stepValue", resourceCulture);
            }
        }
        
        public static string stepValueMustSet {
            get {
                return ResourceManager.GetString("stepValueMustSet", resourceCulture);
            }
        }
        
        public static string stepValueSet {
            get {
                return ResourceManager.GetString("stepValueSet", resourceCulture);
            }
        }
        
        public static string stepValueTooSmall {
            get {
                return ResourceManager.GetString("stepValueTooSmall", resourceCulture);
            }
        }

        public static string stepVerify {
            get {
                return ResourceManager.GetString("stepVerify", resourceCulture);
            }
        }

        public static string StepVoltCapConfig {
            get {
                return ResourceManager.GetString("StepVoltCapConfig", resourceCulture);
            }
        }
        
        public static string StepVoltCapConfigNull {
            get {
                return ResourceManager.GetString("StepVoltCapConfigNull", resourceCulture);
            }
        }
        
        public static string stop {
            get {
                return ResourceManager.GetString("stop", resourceCulture);
            }
        }
        
        public static string StopAndPrt {
            get {
                return ResourceManager.GetString("StopAndPrt", resourceCulture);
            }
        }
        
        public static string StopAutoNoTip {
            get {
                return ResourceManager.GetString("StopAutoNoTip", resourceCulture);
            }
        }
        
        public static string StopBit {
            get {
                return ResourceManager.GetString("StopBit", resourceCulture);
            }
        }
        
        public static string stopCalibExcept {
            get {
                return ResourceManager.GetString("stopCalibExcept", resourceCulture);
            }
        }
        
        public static string StopCalibration {
            get {
                return ResourceManager.GetString("StopCalibration", resourceCulture);
            }
        }

        public static string stopContinue {
            get {
                return ResourceManager.GetString("stopContinue", resourceCulture);
            }
        }
        
        public static string stopDevConnect {
            get {
                return ResourceManager.GetString("stopDevConnect", resourceCulture);
            }
        }
        
        public static string stopepicycleTimeThread {
            get {
                return ResourceManager.GetString("stopepicycleTimeThread", resourceCulture);
            }
        }
        
        public static string stopExport {
            get {
                return ResourceManager.GetString("stopExport", resourceCulture);
            }
        }
        
        public static string StopExportExcept {
            get {
                return ResourceManager.GetString("StopExportExcept", resourceCulture);
            }
        }
        
        public static string StopExportHisDataThread {
            get {
                return ResourceManager.GetString("StopExportHisDataThread", resourceCulture);
            }
        }
        
        public static string stopImport {
            get {
                return ResourceManager.GetString("stopImport", resourceCulture);
            }
        }
        
        public static string StopLineNeedle {
            get {
                return ResourceManager.GetString("StopLineNeedle", resourceCulture);
            }
        }
        
        public static string stopLineVacuumFunc {
            get {
                return ResourceManager.GetString("stopLineVacuumFunc", resourceCulture);
            }
        }
        
        public static string stopMysql {
            get {
                return ResourceManager.GetString("stopMysql", resourceCulture);
            }
        }
        
        public static string stopMysqlFailed {
            get {
                return ResourceManager.GetString("stopMysqlFailed", resourceCulture);
            }
        }
        
        public static string stopNewSvr {
            get {
                return ResourceManager.GetString("stopNewSvr", resourceCulture);
            }
        }
        
        public static string StopOldBTSServer {
            get {
                return ResourceManager.GetString("StopOldBTSServer", resourceCulture);
            }
        }
        
        public static string stopp {
            get {
                return ResourceManager.GetString("stopp", resourceCulture);
            }
        }
        
        public static string stopReportApiCallListenThread {
            get {
                return ResourceManager.GetString("stopReportApiCallListenThread", resourceCulture);
            }
        }
        
        public static string StopSearch {
            get {
                return ResourceManager.GetString("StopSearch", resourceCulture);
            }
        }

        public static string stopSelect {
            get {
                return ResourceManager.GetString("stopSelect", resourceCulture);
            }
        }
        
        public static string StopSendingBMS {
            get {
                return ResourceManager.GetString("StopSendingBMS", resourceCulture);
            }
        }
        
        public static string StopSendingBMSData {
            get {
                return ResourceManager.GetString("StopSendingBMSData", resourceCulture);
            }
        }

        public static string StopSendingGARRAVEX {
            get {
                return ResourceManager.GetString("StopSendingGARRAVEX", resourceCulture);
            }
        }
        
        public static string StopSendRs485Data {
            get {
                return ResourceManager.GetString("StopSendRs485Data", resourceCulture);
            }
        }
        
        public static string StopSendSmbus {
            get {
                return ResourceManager.GetString("StopSendSmbus", resourceCulture);
            }
        }
        
        public static string StopService {
            get {
                return ResourceManager.GetString("StopService", resourceCulture);
            }
        }
        
        public static string stopTest {
            get {
                return ResourceManager.GetString("stopTest", resourceCulture);
            }
        }
        
        public static string stopUpgrade {
            get {
                return ResourceManager.GetString("stopUpgrade", resourceCulture);
            }
        }

        public static string Str {
            get {
                return ResourceManager.GetString("Str", resourceCulture);
            }
        }
        
        public static string stratCopyChlInfo {
            get {
                return ResourceManager.GetString("stratCopyChlInfo", resourceCulture);
            }
        }
        
        public static string stratCopyGuidFile {
            get {
                return ResourceManager.GetString("stratCopyGuidFile", resourceCulture);
            }
        }
        
        public static string StreamedRequestTip {
            get {
                return ResourceManager.GetString("StreamedRequestTip", resourceCulture);
            }
        }
        
        public static string StreamedResponseTip {
            get {
                return ResourceManager.GetString("StreamedResponseTip", resourceCulture);
            }
        }
        
        public static string StreamedTip {
            get {
                return ResourceManager.GetString("StreamedTip", resourceCulture);
            }
        }
        
        public static string Stretch {
            get {
                return ResourceManager.GetString("Stretch", resourceCulture);
            }
        }
        
        public static string StringInputType {
            get {
                return ResourceManager.GetString("StringInputType", resourceCulture);
            }
        }
        
        public static string StringLen {
            get {
                return ResourceManager.GetString("StringLen", resourceCulture);
            }
        }
        
        public static string StructionSwitchFaild {
            get {
                return ResourceManager.GetString("StructionSwitchFaild", resourceCulture);
            }
        }

        public static string StrValidateSet {
            get {
                return ResourceManager.GetString("StrValidateSet", resourceCulture);
            }
        }
        
        public static string StyleTempPrt {
            get {
                return ResourceManager.GetString("StyleTempPrt", resourceCulture);
            }
        }

        public static string SubDispatchTrayinNotFoundProcFunc {
            get {
                return ResourceManager.GetString("SubDispatchTrayinNotFoundProcFunc", resourceCulture);
            }
        }
        
        public static string submit {
            get {
                return ResourceManager.GetString("submit", resourceCulture);
            }
        }
        
        public static string submitFailed {
            get {
                return ResourceManager.GetString("submitFailed", resourceCulture);
            }
        }

        public static string submitSuccess {
            get {
                return ResourceManager.GetString("submitSuccess", resourceCulture);
            }
        }
        
        public static string subnetmask {
            get {
                return ResourceManager.GetString("subnetmask", resourceCulture);
            }
        }
        
        public static string subRecord {
            get {
                return ResourceManager.GetString("subRecord", resourceCulture);
            }
        }
        
        public static string SubStep {
            get {
                return ResourceManager.GetString("SubStep", resourceCulture);
            }
        }
        
        public static string subStepID {
            get {
                return ResourceManager.GetString("subStepID", resourceCulture);
            }
        }
        
        public static string subStepLevelErr {
            get {
                return ResourceManager.GetString("subStepLevelErr", resourceCulture);
            }
        }
        
        public static string subStepNull {
            get {
                return ResourceManager.GetString("subStepNull", resourceCulture);
            }
        }

        public static string subType {
            get {
                return ResourceManager.GetString("subType", resourceCulture);
            }
        }
        
        public static string success {
            get {
                return ResourceManager.GetString("success", resourceCulture);
            }
        }

        public static string SuccessfulHandover {
            get {
                return ResourceManager.GetString("SuccessfulHandover", resourceCulture);
            }
        }

        public static string SuddenChange {
            get {
                return ResourceManager.GetString("SuddenChange", resourceCulture);
            }
        }
        
        public static string Sum {
            get {
                return ResourceManager.GetString("Sum", resourceCulture);
            }
        }
        
        public static string SummaryCsvExcept {
            get {
                return ResourceManager.GetString("SummaryCsvExcept", resourceCulture);
            }
        }
        
        public static string SummaryCsvSavePath {
            get {
                return ResourceManager.GetString("SummaryCsvSavePath", resourceCulture);
            }
        }

        public static string SummaryExcelExcept {
            get {
                return ResourceManager.GetString("SummaryExcelExcept", resourceCulture);
            }
        }
        
        public static string SummaryExcelExportPath {
            get {
                return ResourceManager.GetString("SummaryExcelExportPath", resourceCulture);
            }
        }
        
        public static string SumValue {
            get {
                return ResourceManager.GetString("SumValue", resourceCulture);
            }
        }
        
        public static string SumVolt {
            get {
                return ResourceManager.GetString("SumVolt", resourceCulture);
            }
        }
        
        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        public static string SupCap {
            get {
                return ResourceManager.GetString("SupCap", resourceCulture);
            }
        }
        
        public static string supCap2Tip {
            get {
                return ResourceManager.GetString("supCap2Tip", resourceCulture);
            }
        }
        
        public static string SupCapBox1 {
            get {
                return ResourceManager.GetString("SupCapBox1", resourceCulture);
            }
        }
        
        public static string SupCapBox2 {
            get {
                return ResourceManager.GetString("SupCapBox2", resourceCulture);
            }
        }
        
        public static string SupCapBox3 {
            get {
                return ResourceManager.GetString("SupCapBox3", resourceCulture);
            }
        }
        
        public static string SupCapBox4 {
            get {
                return ResourceManager.GetString("SupCapBox4", resourceCulture);
            }
        }
        
        public static string SupCapText1 {
            get {
                return ResourceManager.GetString("SupCapText1", resourceCulture);
            }
        }
        
        public static string SupCapText2 {
            get {
                return ResourceManager.GetString("SupCapText2", resourceCulture);
            }
        }
        
        public static string SupCapText3 {
            get {
                return ResourceManager.GetString("SupCapText3", resourceCulture);
            }
        }
        
        public static string SupCapText4 {
            get {
                return ResourceManager.GetString("SupCapText4", resourceCulture);
            }
        }
        
        public static string SupCapText5 {
            get {
                return ResourceManager.GetString("SupCapText5", resourceCulture);
            }
        }
        
        public static string SupCapText6 {
            get {
                return ResourceManager.GetString("SupCapText6", resourceCulture);
            }
        }
        
        public static string SupCapText7 {
            get {
                return ResourceManager.GetString("SupCapText7", resourceCulture);
            }
        }
        
        public static string SupCapText8 {
            get {
                return ResourceManager.GetString("SupCapText8", resourceCulture);
            }
        }
    }
}
