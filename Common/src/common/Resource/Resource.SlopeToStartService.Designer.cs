namespace Common.Resource {
    public partial class Resource {
        
        public static string slope {
            get {
                return ResourceManager.GetString("slope", resourceCulture);
            }
        }
        
        public static string slopeCount {
            get {
                return ResourceManager.GetString("slopeCount", resourceCulture);
            }
        }
        
        public static string slopeCountNotLessThen2 {
            get {
                return ResourceManager.GetString("slopeCountNotLessThen2", resourceCulture);
            }
        }
        
        public static string slopeCurr {
            get {
                return ResourceManager.GetString("slopeCurr", resourceCulture);
            }
        }
        
        public static string slopeMaxRow {
            get {
                return ResourceManager.GetString("slopeMaxRow", resourceCulture);
            }
        }
        
        public static string slopeParam {
            get {
                return ResourceManager.GetString("slopeParam", resourceCulture);
            }
        }
        
        public static string slopeSame {
            get {
                return ResourceManager.GetString("slopeSame", resourceCulture);
            }
        }
        
        public static string slopeStep {
            get {
                return ResourceManager.GetString("slopeStep", resourceCulture);
            }
        }
        
        public static string slopeType {
            get {
                return ResourceManager.GetString("slopeType", resourceCulture);
            }
        }
        
        public static string slopeValue {
            get {
                return ResourceManager.GetString("slopeValue", resourceCulture);
            }
        }
        
        public static string slopeVolt {
            get {
                return ResourceManager.GetString("slopeVolt", resourceCulture);
            }
        }
        
        public static string smallIcon {
            get {
                return ResourceManager.GetString("smallIcon", resourceCulture);
            }
        }
        
        public static string smb_gpi {
            get {
                return ResourceManager.GetString("smb_gpi", resourceCulture);
            }
        }
        
        public static string SmbusBinFileChangedWhetherToSave {
            get {
                return ResourceManager.GetString("SmbusBinFileChangedWhetherToSave", resourceCulture);
            }
        }
        
        public static string SmbusChangedSave {
            get {
                return ResourceManager.GetString("SmbusChangedSave", resourceCulture);
            }
        }
        
        public static string SmbusCnd {
            get {
                return ResourceManager.GetString("SmbusCnd", resourceCulture);
            }
        }
        
        public static string smbusEdit {
            get {
                return ResourceManager.GetString("smbusEdit", resourceCulture);
            }
        }
        
        public static string smbusEditor {
            get {
                return ResourceManager.GetString("smbusEditor", resourceCulture);
            }
        }
        
        public static string SmbusInfo {
            get {
                return ResourceManager.GetString("SmbusInfo", resourceCulture);
            }
        }
        
        public static string SmbusStatus {
            get {
                return ResourceManager.GetString("SmbusStatus", resourceCulture);
            }
        }
        
        public static string SmbusStepCountModified {
            get {
                return ResourceManager.GetString("SmbusStepCountModified", resourceCulture);
            }
        }
        
        public static string SmbusTip {
            get {
                return ResourceManager.GetString("SmbusTip", resourceCulture);
            }
        }
        
        public static string smoke2 {
            get {
                return ResourceManager.GetString("smoke2", resourceCulture);
            }
        }
        
        public static string SmokeAlarm {
            get {
                return ResourceManager.GetString("SmokeAlarm", resourceCulture);
            }
        }
        
        public static string smokeCount {
            get {
                return ResourceManager.GetString("smokeCount", resourceCulture);
            }
        }
        
        public static string SmokeParAlarm {
            get {
                return ResourceManager.GetString("SmokeParAlarm", resourceCulture);
            }
        }
        
        public static string SmokeParticles {
            get {
                return ResourceManager.GetString("SmokeParticles", resourceCulture);
            }
        }
        
        public static string SmokeSensitiveConcentration {
            get {
                return ResourceManager.GetString("SmokeSensitiveConcentration", resourceCulture);
            }
        }
        
        public static string SmokeSignal {
            get {
                return ResourceManager.GetString("SmokeSignal", resourceCulture);
            }
        }
        
        public static string SmokeTriggerCount {
            get {
                return ResourceManager.GetString("SmokeTriggerCount", resourceCulture);
            }
        }
        
        public static string SmtpSvr {
            get {
                return ResourceManager.GetString("SmtpSvr", resourceCulture);
            }
        }
        
        public static string socQSignalName {
            get {
                return ResourceManager.GetString("socQSignalName", resourceCulture);
            }
        }
        
        public static string socSignalName {
            get {
                return ResourceManager.GetString("socSignalName", resourceCulture);
            }
        }
        
        public static string SoftGetResultFinish {
            get {
                return ResourceManager.GetString("SoftGetResultFinish", resourceCulture);
            }
        }
        
        public static string softSet {
            get {
                return ResourceManager.GetString("softSet", resourceCulture);
            }
        }
        
        public static string SoftVerNotSupportCurStepFile {
            get {
                return ResourceManager.GetString("SoftVerNotSupportCurStepFile", resourceCulture);
            }
        }
        
        public static string SoftwareExit {
            get {
                return ResourceManager.GetString("SoftwareExit", resourceCulture);
            }
        }
        
        public static string SoftwareVersion {
            get {
                return ResourceManager.GetString("SoftwareVersion", resourceCulture);
            }
        }
        
        public static string SohPrt {
            get {
                return ResourceManager.GetString("SohPrt", resourceCulture);
            }
        }
        
        public static string solenoidTimeEmpty {
            get {
                return ResourceManager.GetString("solenoidTimeEmpty", resourceCulture);
            }
        }
        
        public static string SolenoidValveCloseTime {
            get {
                return ResourceManager.GetString("SolenoidValveCloseTime", resourceCulture);
            }
        }
        
        public static string SolenoidValveCloseTimeCanNotEmpty {
            get {
                return ResourceManager.GetString("SolenoidValveCloseTimeCanNotEmpty", resourceCulture);
            }
        }
        
        public static string SolenoidValveOpenTime {
            get {
                return ResourceManager.GetString("SolenoidValveOpenTime", resourceCulture);
            }
        }
        
        public static string SolenoidValveOpenTimeCanNotEmpty {
            get {
                return ResourceManager.GetString("SolenoidValveOpenTimeCanNotEmpty", resourceCulture);
            }
        }
        
        public static string someStepType {
            get {
                return ResourceManager.GetString("someStepType", resourceCulture);
            }
        }
        
        public static string sortByFileNameAsc {
            get {
                return ResourceManager.GetString("sortByFileNameAsc", resourceCulture);
            }
        }
        
        public static string sortByFileNameDesc {
            get {
                return ResourceManager.GetString("sortByFileNameDesc", resourceCulture);
            }
        }
        
        public static string sortByTimeAsc {
            get {
                return ResourceManager.GetString("sortByTimeAsc", resourceCulture);
            }
        }
        
        public static string sortByTimeDesc {
            get {
                return ResourceManager.GetString("sortByTimeDesc", resourceCulture);
            }
        }
        
        public static string SortingCapRange {
            get {
                return ResourceManager.GetString("SortingCapRange", resourceCulture);
            }
        }
        
        public static string sortingContentColNo1 {
            get {
                return ResourceManager.GetString("sortingContentColNo1", resourceCulture);
            }
        }
        
        public static string sortingContentrowNo2 {
            get {
                return ResourceManager.GetString("sortingContentrowNo2", resourceCulture);
            }
        }
        
        public static string sortingContentrowNo7 {
            get {
                return ResourceManager.GetString("sortingContentrowNo7", resourceCulture);
            }
        }
        
        public static string SortingFile {
            get {
                return ResourceManager.GetString("SortingFile", resourceCulture);
            }
        }
        
        public static string SortingFileDir {
            get {
                return ResourceManager.GetString("SortingFileDir", resourceCulture);
            }
        }
        
        public static string SortingFileName {
            get {
                return ResourceManager.GetString("SortingFileName", resourceCulture);
            }
        }
        
        public static string sortingSelect {
            get {
                return ResourceManager.GetString("sortingSelect", resourceCulture);
            }
        }
        
        public static string SortingVolRange {
            get {
                return ResourceManager.GetString("SortingVolRange", resourceCulture);
            }
        }
        
        public static string sortOK {
            get {
                return ResourceManager.GetString("sortOK", resourceCulture);
            }
        }
        
        public static string SoundLightAlarm {
            get {
                return ResourceManager.GetString("SoundLightAlarm", resourceCulture);
            }
        }
        
        public static string Source {
            get {
                return ResourceManager.GetString("Source", resourceCulture);
            }
        }
        
        public static string SourceBarcodeBackupFail {
            get {
                return ResourceManager.GetString("SourceBarcodeBackupFail", resourceCulture);
            }
        }
        
        public static string sourceChl {
            get {
                return ResourceManager.GetString("sourceChl", resourceCulture);
            }
        }
        
        public static string SourceOfTechnicalIndicators {
            get {
                return ResourceManager.GetString("SourceOfTechnicalIndicators", resourceCulture);
            }
        }
        
        public static string SourceVolt {
            get {
                return ResourceManager.GetString("SourceVolt", resourceCulture);
            }
        }
        
        public static string Space {
            get {
                return ResourceManager.GetString("Space", resourceCulture);
            }
        }
        
        public static string SpareBatteryCharging {
            get {
                return ResourceManager.GetString("SpareBatteryCharging", resourceCulture);
            }
        }
        
        public static string SpareBatteryFree {
            get {
                return ResourceManager.GetString("SpareBatteryFree", resourceCulture);
            }
        }
        
        public static string SpareBatteryFull {
            get {
                return ResourceManager.GetString("SpareBatteryFull", resourceCulture);
            }
        }
        
        public static string SpareBatteryNoIn {
            get {
                return ResourceManager.GetString("SpareBatteryNoIn", resourceCulture);
            }
        }
        
        public static string SpareBatteryNone {
            get {
                return ResourceManager.GetString("SpareBatteryNone", resourceCulture);
            }
        }
        
        public static string SpareBatteryRunning {
            get {
                return ResourceManager.GetString("SpareBatteryRunning", resourceCulture);
            }
        }
        
        public static string SpcTest {
            get {
                return ResourceManager.GetString("SpcTest", resourceCulture);
            }
        }
        
        public static string special {
            get {
                return ResourceManager.GetString("special", resourceCulture);
            }
        }
        
        public static string SpecialASCII {
            get {
                return ResourceManager.GetString("SpecialASCII", resourceCulture);
            }
        }
        
        public static string SpecialChar {
            get {
                return ResourceManager.GetString("SpecialChar", resourceCulture);
            }
        }
        
        public static string Specifications {
            get {
                return ResourceManager.GetString("Specifications", resourceCulture);
            }
        }
        
        public static string SpecificCsvNotExist {
            get {
                return ResourceManager.GetString("SpecificCsvNotExist", resourceCulture);
            }
        }
        
        public static string SpecificLimitIsTheAcceptLimit {
            get {
                return ResourceManager.GetString("SpecificLimitIsTheAcceptLimit", resourceCulture);
            }
        }
        
        public static string SpecificLoadCsvFileName {
            get {
                return ResourceManager.GetString("SpecificLoadCsvFileName", resourceCulture);
            }
        }
        
        public static string SpecifiedPath {
            get {
                return ResourceManager.GetString("SpecifiedPath", resourceCulture);
            }
        }
        
        public static string SpecifiedStepForbidPacking {
            get {
                return ResourceManager.GetString("SpecifiedStepForbidPacking", resourceCulture);
            }
        }
        
        public static string SpecifyParseType {
            get {
                return ResourceManager.GetString("SpecifyParseType", resourceCulture);
            }
        }
        
        public static string SpecifyTheIPOfTheCentralComputer {
            get {
                return ResourceManager.GetString("SpecifyTheIPOfTheCentralComputer", resourceCulture);
            }
        }
        
        public static string SpecifyValue {
            get {
                return ResourceManager.GetString("SpecifyValue", resourceCulture);
            }
        }
        
        public static string SpecifyVoltCantGetVal {
            get {
                return ResourceManager.GetString("SpecifyVoltCantGetVal", resourceCulture);
            }
        }
        
        public static string speed {
            get {
                return ResourceManager.GetString("speed", resourceCulture);
            }
        }
        
        public static string sphericalParticleRadius {
            get {
                return ResourceManager.GetString("sphericalParticleRadius", resourceCulture);
            }
        }
        
        public static string SplintChlCoutT {
            get {
                return ResourceManager.GetString("SplintChlCoutT", resourceCulture);
            }
        }
        
        public static string SplitCCCV {
            get {
                return ResourceManager.GetString("SplitCCCV", resourceCulture);
            }
        }
        
        public static string splitMoveLeft {
            get {
                return ResourceManager.GetString("splitMoveLeft", resourceCulture);
            }
        }
        
        public static string splitMoveRight {
            get {
                return ResourceManager.GetString("splitMoveRight", resourceCulture);
            }
        }
        
        public static string splitorCanNotEmpty {
            get {
                return ResourceManager.GetString("splitorCanNotEmpty", resourceCulture);
            }
        }
        
        public static string SplitRemark {
            get {
                return ResourceManager.GetString("SplitRemark", resourceCulture);
            }
        }
        
        public static string SplitSymbol {
            get {
                return ResourceManager.GetString("SplitSymbol", resourceCulture);
            }
        }
        
        public static string spotCheck {
            get {
                return ResourceManager.GetString("spotCheck", resourceCulture);
            }
        }
        
        public static string spotCheckChlSel {
            get {
                return ResourceManager.GetString("spotCheckChlSel", resourceCulture);
            }
        }
        
        public static string spotCheckTestResult {
            get {
                return ResourceManager.GetString("spotCheckTestResult", resourceCulture);
            }
        }
        
        public static string Spray {
            get {
                return ResourceManager.GetString("Spray", resourceCulture);
            }
        }
        
        public static string sprayCD0to6000 {
            get {
                return ResourceManager.GetString("sprayCD0to6000", resourceCulture);
            }
        }
        
        public static string sprayConfirm {
            get {
                return ResourceManager.GetString("sprayConfirm", resourceCulture);
            }
        }
        
        public static string spraySetting {
            get {
                return ResourceManager.GetString("spraySetting", resourceCulture);
            }
        }
        
        public static string SprayValve {
            get {
                return ResourceManager.GetString("SprayValve", resourceCulture);
            }
        }
        
        public static string sprayy {
            get {
                return ResourceManager.GetString("sprayy", resourceCulture);
            }
        }
        
        public static string SQLThrowParamFailure {
            get {
                return ResourceManager.GetString("SQLThrowParamFailure", resourceCulture);
            }
        }
        
        public static string SquareHollow {
            get {
                return ResourceManager.GetString("SquareHollow", resourceCulture);
            }
        }
        
        public static string SquareSolid {
            get {
                return ResourceManager.GetString("SquareSolid", resourceCulture);
            }
        }
        
        public static string Stability {
            get {
                return ResourceManager.GetString("Stability", resourceCulture);
            }
        }
        
        public static string Stability2 {
            get {
                return ResourceManager.GetString("Stability2", resourceCulture);
            }
        }
        
        public static string StabilityCountTip {
            get {
                return ResourceManager.GetString("StabilityCountTip", resourceCulture);
            }
        }
        
        public static string StabilityIntervalTip {
            get {
                return ResourceManager.GetString("StabilityIntervalTip", resourceCulture);
            }
        }
        
        public static string StabilityTestCanOnlyCheckOneChl {
            get {
                return ResourceManager.GetString("StabilityTestCanOnlyCheckOneChl", resourceCulture);
            }
        }
        
        public static string StabilizationTime {
            get {
                return ResourceManager.GetString("StabilizationTime", resourceCulture);
            }
        }
        
        public static string StablePressureTime {
            get {
                return ResourceManager.GetString("StablePressureTime", resourceCulture);
            }
        }
        
        public static string stagedStyle {
            get {
                return ResourceManager.GetString("stagedStyle", resourceCulture);
            }
        }
        
        public static string Staging {
            get {
                return ResourceManager.GetString("Staging", resourceCulture);
            }
        }
        
        public static string standard {
            get {
                return ResourceManager.GetString("standard", resourceCulture);
            }
        }
        
        public static string StandardConnectionSettings {
            get {
                return ResourceManager.GetString("StandardConnectionSettings", resourceCulture);
            }
        }
        
        public static string StandardFrame {
            get {
                return ResourceManager.GetString("StandardFrame", resourceCulture);
            }
        }
        
        public static string StandardManage {
            get {
                return ResourceManager.GetString("StandardManage", resourceCulture);
            }
        }
        
        public static string StandardName {
            get {
                return ResourceManager.GetString("StandardName", resourceCulture);
            }
        }
        
        public static string StandardTemperature {
            get {
                return ResourceManager.GetString("StandardTemperature", resourceCulture);
            }
        }
        
        public static string StandardValue {
            get {
                return ResourceManager.GetString("StandardValue", resourceCulture);
            }
        }
        
        public static string standBackupExport {
            get {
                return ResourceManager.GetString("standBackupExport", resourceCulture);
            }
        }
        
        public static string Standby {
            get {
                return ResourceManager.GetString("Standby", resourceCulture);
            }
        }
        
        public static string standsForTestNG {
            get {
                return ResourceManager.GetString("standsForTestNG", resourceCulture);
            }
        }
        
        public static string standsForTestOK {
            get {
                return ResourceManager.GetString("standsForTestOK", resourceCulture);
            }
        }
        
        public static string standTempVal {
            get {
                return ResourceManager.GetString("standTempVal", resourceCulture);
            }
        }
        
        public static string StarHollow {
            get {
                return ResourceManager.GetString("StarHollow", resourceCulture);
            }
        }
        
        public static string StarSolid {
            get {
                return ResourceManager.GetString("StarSolid", resourceCulture);
            }
        }
        
        public static string start {
            get {
                return ResourceManager.GetString("start", resourceCulture);
            }
        }
        
        public static string StartAbsTime {
            get {
                return ResourceManager.GetString("StartAbsTime", resourceCulture);
            }
        }
        
        public static string StartAccuTime {
            get {
                return ResourceManager.GetString("StartAccuTime", resourceCulture);
            }
        }
        
        public static string StartAdjustTime {
            get {
                return ResourceManager.GetString("StartAdjustTime", resourceCulture);
            }
        }
        
        public static string startAirPress {
            get {
                return ResourceManager.GetString("startAirPress", resourceCulture);
            }
        }
        
        public static string startAnalyseData {
            get {
                return ResourceManager.GetString("startAnalyseData", resourceCulture);
            }
        }
        
        public static string StartAndEndValueTip {
            get {
                return ResourceManager.GetString("StartAndEndValueTip", resourceCulture);
            }
        }
        
        public static string startAuxCaliZeroPointCali {
            get {
                return ResourceManager.GetString("startAuxCaliZeroPointCali", resourceCulture);
            }
        }
        
        public static string StartBackupData {
            get {
                return ResourceManager.GetString("StartBackupData", resourceCulture);
            }
        }
        
        public static string StartBackupTempPressData {
            get {
                return ResourceManager.GetString("StartBackupTempPressData", resourceCulture);
            }
        }
        
        public static string startBarcode {
            get {
                return ResourceManager.GetString("startBarcode", resourceCulture);
            }
        }
        
        public static string startBarcodeCanNotEmpty {
            get {
                return ResourceManager.GetString("startBarcodeCanNotEmpty", resourceCulture);
            }
        }
        
        public static string startBarcodeLengthErr {
            get {
                return ResourceManager.GetString("startBarcodeLengthErr", resourceCulture);
            }
        }
        
        public static string startBedJudge {
            get {
                return ResourceManager.GetString("startBedJudge", resourceCulture);
            }
        }
        
        public static string StartBit {
            get {
                return ResourceManager.GetString("StartBit", resourceCulture);
            }
        }
        
        public static string StartByte {
            get {
                return ResourceManager.GetString("StartByte", resourceCulture);
            }
        }
        
        public static string startCalibExcept {
            get {
                return ResourceManager.GetString("startCalibExcept", resourceCulture);
            }
        }
        
        public static string StartCalibrationAccuracy {
            get {
                return ResourceManager.GetString("StartCalibrationAccuracy", resourceCulture);
            }
        }
        
        public static string StartCap {
            get {
                return ResourceManager.GetString("StartCap", resourceCulture);
            }
        }
        
        public static string StartCap2 {
            get {
                return ResourceManager.GetString("StartCap2", resourceCulture);
            }
        }
        
        public static string startChangeStep {
            get {
                return ResourceManager.GetString("startChangeStep", resourceCulture);
            }
        }
        
        public static string Startchannelstatus {
            get {
                return ResourceManager.GetString("Startchannelstatus", resourceCulture);
            }
        }
        
        public static string startCheck {
            get {
                return ResourceManager.GetString("startCheck", resourceCulture);
            }
        }
        
        public static string startCheckDataStatus {
            get {
                return ResourceManager.GetString("startCheckDataStatus", resourceCulture);
            }
        }
        
        public static string startCheckToolVoltLineConnectIsTrue {
            get {
                return ResourceManager.GetString("startCheckToolVoltLineConnectIsTrue", resourceCulture);
            }
        }
        
        public static string startChlRec {
            get {
                return ResourceManager.GetString("startChlRec", resourceCulture);
            }
        }
        
        public static string StartClient {
            get {
                return ResourceManager.GetString("StartClient", resourceCulture);
            }
        }
        
        public static string startContinue {
            get {
                return ResourceManager.GetString("startContinue", resourceCulture);
            }
        }
        
        public static string startCopySimFile {
            get {
                return ResourceManager.GetString("startCopySimFile", resourceCulture);
            }
        }
        
        public static string startCopyGarvimexTmpFile {
            get {
                return ResourceManager.GetString("startCopyGarvimexTmpFile", resourceCulture);
            }
        }
        
        public static string startCoypCurrMap {
            get {
                return ResourceManager.GetString("startCoypCurrMap", resourceCulture);
            }
        }
        
        public static string startCurr {
            get {
                return ResourceManager.GetString("startCurr", resourceCulture);
            }
        }
        
        public static string startCycle {
            get {
                return ResourceManager.GetString("startCycle", resourceCulture);
            }
        }
        
        public static string StartCycleAuto {
            get {
                return ResourceManager.GetString("StartCycleAuto", resourceCulture);
            }
        }
        
        public static string startCycleCount {
            get {
                return ResourceManager.GetString("startCycleCount", resourceCulture);
            }
        }
        
        public static string Startdatathread {
            get {
                return ResourceManager.GetString("Startdatathread", resourceCulture);
            }
        }
        
        public static string startDate {
            get {
                return ResourceManager.GetString("startDate", resourceCulture);
            }
        }
        
        public static string StartDeviceNum {
            get {
                return ResourceManager.GetString("StartDeviceNum", resourceCulture);
            }
        }
        
        public static string startDevIdOverEndDevId {
            get {
                return ResourceManager.GetString("startDevIdOverEndDevId", resourceCulture);
            }
        }
        
        public static string StartEquipmentAdjustment {
            get {
                return ResourceManager.GetString("StartEquipmentAdjustment", resourceCulture);
            }
        }
        
        public static string startExport {
            get {
                return ResourceManager.GetString("startExport", resourceCulture);
            }
        }
        
        public static string startExportChlStatusThread {
            get {
                return ResourceManager.GetString("startExportChlStatusThread", resourceCulture);
            }
        }
        
        public static string startExportCollectData {
            get {
                return ResourceManager.GetString("startExportCollectData", resourceCulture);
            }
        }
        
        public static string startexportdata {
            get {
                return ResourceManager.GetString("startexportdata", resourceCulture);
            }
        }
        
        public static string startExportDcir {
            get {
                return ResourceManager.GetString("startExportDcir", resourceCulture);
            }
        }
        
        public static string startExportDevInfoThread {
            get {
                return ResourceManager.GetString("startExportDevInfoThread", resourceCulture);
            }
        }
        
        public static string StartExportExcept {
            get {
                return ResourceManager.GetString("StartExportExcept", resourceCulture);
            }
        }
        
        public static string StartExportHisData {
            get {
                return ResourceManager.GetString("StartExportHisData", resourceCulture);
            }
        }
        
        public static string StartExportingAdjustmentData {
            get {
                return ResourceManager.GetString("StartExportingAdjustmentData", resourceCulture);
            }
        }
        
        public static string StartExportingLineSeqData {
            get {
                return ResourceManager.GetString("StartExportingLineSeqData", resourceCulture);
            }
        }
        
        public static string startExportPreTestData {
            get {
                return ResourceManager.GetString("startExportPreTestData", resourceCulture);
            }
        }
        
        public static string startExportResult {
            get {
                return ResourceManager.GetString("startExportResult", resourceCulture);
            }
        }
        
        public static string StartExportSaveConfFai {
            get {
                return ResourceManager.GetString("StartExportSaveConfFai", resourceCulture);
            }
        }
        
        public static string startExportSummary {
            get {
                return ResourceManager.GetString("startExportSummary", resourceCulture);
            }
        }
        
        public static string Startexportthread {
            get {
                return ResourceManager.GetString("Startexportthread", resourceCulture);
            }
        }
        
        public static string startExportThreadFail {
            get {
                return ResourceManager.GetString("startExportThreadFail", resourceCulture);
            }
        }
        
        public static string startFire1230HeartThread {
            get {
                return ResourceManager.GetString("startFire1230HeartThread", resourceCulture);
            }
        }
        
        public static string startFirePlcHeart {
            get {
                return ResourceManager.GetString("startFirePlcHeart", resourceCulture);
            }
        }
        
        public static string startFloor {
            get {
                return ResourceManager.GetString("startFloor", resourceCulture);
            }
        }
        
        public static string StartFlow {
            get {
                return ResourceManager.GetString("StartFlow", resourceCulture);
            }
        }
        
        public static string startGetDevInfo {
            get {
                return ResourceManager.GetString("startGetDevInfo", resourceCulture);
            }
        }
        
        public static string StartGetDplStep {
            get {
                return ResourceManager.GetString("StartGetDplStep", resourceCulture);
            }
        }
        
        public static string startGetMesBarcode {
            get {
                return ResourceManager.GetString("startGetMesBarcode", resourceCulture);
            }
        }
        
        public static string StartGetPreGetStep {
            get {
                return ResourceManager.GetString("StartGetPreGetStep", resourceCulture);
            }
        }
        
        public static string StartGetPreTestData {
            get {
                return ResourceManager.GetString("StartGetPreTestData", resourceCulture);
            }
        }
        
        public static string startHumidity {
            get {
                return ResourceManager.GetString("startHumidity", resourceCulture);
            }
        }
        
        public static string startIndex {
            get {
                return ResourceManager.GetString("startIndex", resourceCulture);
            }
        }
        
        public static string startInfo {
            get {
                return ResourceManager.GetString("startInfo", resourceCulture);
            }
        }
        
        public static string startInfoEmptyCannotMove {
            get {
                return ResourceManager.GetString("startInfoEmptyCannotMove", resourceCulture);
            }
        }
        
        public static string StartingDeviceNumber {
            get {
                return ResourceManager.GetString("StartingDeviceNumber", resourceCulture);
            }
        }
        
        public static string startingErr {
            get {
                return ResourceManager.GetString("startingErr", resourceCulture);
            }
        }
        
        public static string StartInitialNVRAM {
            get {
                return ResourceManager.GetString("StartInitialNVRAM", resourceCulture);
            }
        }
        
        public static string StartJigNo {
            get {
                return ResourceManager.GetString("StartJigNo", resourceCulture);
            }
        }
        
        public static string startLayer1 {
            get {
                return ResourceManager.GetString("startLayer1", resourceCulture);
            }
        }
        
        public static string startLayer2 {
            get {
                return ResourceManager.GetString("startLayer2", resourceCulture);
            }
        }
        
        public static string startLayer3 {
            get {
                return ResourceManager.GetString("startLayer3", resourceCulture);
            }
        }
        
        public static string startLayer4 {
            get {
                return ResourceManager.GetString("startLayer4", resourceCulture);
            }
        }
        
        public static string startLayerErr {
            get {
                return ResourceManager.GetString("startLayerErr", resourceCulture);
            }
        }
        
        public static string StartLineSeqTestTime {
            get {
                return ResourceManager.GetString("StartLineSeqTestTime", resourceCulture);
            }
        }
        
        public static string StartLineSequenceDetection {
            get {
                return ResourceManager.GetString("StartLineSequenceDetection", resourceCulture);
            }
        }
        
        public static string startMode {
            get {
                return ResourceManager.GetString("startMode", resourceCulture);
            }
        }
        
        public static string startModeChanged {
            get {
                return ResourceManager.GetString("startModeChanged", resourceCulture);
            }
        }
        
        public static string startModeChanged2 {
            get {
                return ResourceManager.GetString("startModeChanged2", resourceCulture);
            }
        }
        
        public static string StartModeIsAutoLineIsStartUpdate {
            get {
                return ResourceManager.GetString("StartModeIsAutoLineIsStartUpdate", resourceCulture);
            }
        }
        
        public static string StartModeIsAutoLineWhetherToUpdate {
            get {
                return ResourceManager.GetString("StartModeIsAutoLineWhetherToUpdate", resourceCulture);
            }
        }
        
        public static string startModeManage {
            get {
                return ResourceManager.GetString("startModeManage", resourceCulture);
            }
        }
        
        public static string startModeSwitch {
            get {
                return ResourceManager.GetString("startModeSwitch", resourceCulture);
            }
        }
        
        public static string startNdcToMysql {
            get {
                return ResourceManager.GetString("startNdcToMysql", resourceCulture);
            }
        }
        
        public static string StartNoSendClsCmd {
            get {
                return ResourceManager.GetString("StartNoSendClsCmd", resourceCulture);
            }
        }
        
        public static string StartNoSendOpCommand {
            get {
                return ResourceManager.GetString("StartNoSendOpCommand", resourceCulture);
            }
        }
        
        public static string StartNumberCanNotBeEmptyJig {
            get {
                return ResourceManager.GetString("StartNumberCanNotBeEmptyJig", resourceCulture);
            }
        }
        
        public static string StartPassingChannelsAllProtectedOrStoppedDoNotExportData {
            get {
                return ResourceManager.GetString("StartPassingChannelsAllProtectedOrStoppedDoNotExportData", resourceCulture);
            }
        }
        
        public static string startPath {
            get {
                return ResourceManager.GetString("startPath", resourceCulture);
            }
        }
        
        public static string startPath1 {
            get {
                return ResourceManager.GetString("startPath1", resourceCulture);
            }
        }
        
        public static string startPath2 {
            get {
                return ResourceManager.GetString("startPath2", resourceCulture);
            }
        }
        
        public static string startPath3 {
            get {
                return ResourceManager.GetString("startPath3", resourceCulture);
            }
        }
        
        public static string startPath4 {
            get {
                return ResourceManager.GetString("startPath4", resourceCulture);
            }
        }
        
        public static string startPathEmpty {
            get {
                return ResourceManager.GetString("startPathEmpty", resourceCulture);
            }
        }
        
        public static string StartPoint {
            get {
                return ResourceManager.GetString("StartPoint", resourceCulture);
            }
        }
        
        public static string startPointt {
            get {
                return ResourceManager.GetString("startPointt", resourceCulture);
            }
        }
        
        public static string startPos {
            get {
                return ResourceManager.GetString("startPos", resourceCulture);
            }
        }
        
        public static string startPress {
            get {
                return ResourceManager.GetString("startPress", resourceCulture);
            }
        }
        
        public static string startPressF {
            get {
                return ResourceManager.GetString("startPressF", resourceCulture);
            }
        }
        
        public static string startProcessLotRequestNull {
            get {
                return ResourceManager.GetString("startProcessLotRequestNull", resourceCulture);
            }
        }
        
        public static string startReady {
            get {
                return ResourceManager.GetString("startReady", resourceCulture);
            }
        }
        
        public static string startRecover {
            get {
                return ResourceManager.GetString("startRecover", resourceCulture);
            }
        }
        
        public static string startReportApiCallListenThread {
            get {
                return ResourceManager.GetString("startReportApiCallListenThread", resourceCulture);
            }
        }
        
        public static string StartRow {
            get {
                return ResourceManager.GetString("StartRow", resourceCulture);
            }
        }
        
        public static string startRowCanNotEmpty {
            get {
                return ResourceManager.GetString("startRowCanNotEmpty", resourceCulture);
            }
        }
        
        public static string startRowID {
            get {
                return ResourceManager.GetString("startRowID", resourceCulture);
            }
        }
        
        public static string startRowLessThanEndRow {
            get {
                return ResourceManager.GetString("startRowLessThanEndRow", resourceCulture);
            }
        }
        
        public static string StartSearch {
            get {
                return ResourceManager.GetString("StartSearch", resourceCulture);
            }
        }
        
        public static string StartSearchBmsID {
            get {
                return ResourceManager.GetString("StartSearchBmsID", resourceCulture);
            }
        }
        
        public static string StartSendStartStepThread {
            get {
                return ResourceManager.GetString("StartSendStartStepThread", resourceCulture);
            }
        }
        
        public static string startSeq {
            get {
                return ResourceManager.GetString("startSeq", resourceCulture);
            }
        }
        
        public static string StartService {
            get {
                return ResourceManager.GetString("StartService", resourceCulture);
            }
        }
 }
}
