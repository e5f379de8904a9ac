namespace Common.Resource {
    public partial class Resource {
        
        public static string DetailedData {
            get {
                return ResourceManager.GetString("DetailedData", resourceCulture);
            }
        }
        
        public static string DetailedDataOutput {
            get {
                return ResourceManager.GetString("DetailedDataOutput", resourceCulture);
            }
        }
        
        public static string DetailedDirValue {
            get {
                return ResourceManager.GetString("DetailedDirValue", resourceCulture);
            }
        }
        
        public static string DetailedPath {
            get {
                return ResourceManager.GetString("DetailedPath", resourceCulture);
            }
        }
        
        public static string DetailedPathNotExists {
            get {
                return ResourceManager.GetString("DetailedPathNotExists", resourceCulture);
            }
        }
        
        public static string DetailedPathNull {
            get {
                return ResourceManager.GetString("DetailedPathNull", resourceCulture);
            }
        }
        
        public static string DetailExpandCol {
            get {
                return ResourceManager.GetString("DetailExpandCol", resourceCulture);
            }
        }
        
        public static string DetectTempTimeout {
            get {
                return ResourceManager.GetString("DetectTempTimeout", resourceCulture);
            }
        }
        
        public static string DetialDataExport {
            get {
                return ResourceManager.GetString("DetialDataExport", resourceCulture);
            }
        }
        
        public static string dev_unitid {
            get {
                return ResourceManager.GetString("dev_unitid", resourceCulture);
            }
        }
        
        public static string devAlarmInterface {
            get {
                return ResourceManager.GetString("devAlarmInterface", resourceCulture);
            }
        }
        
        public static string devAnotherName {
            get {
                return ResourceManager.GetString("devAnotherName", resourceCulture);
            }
        }
        
        public static string devChl {
            get {
                return ResourceManager.GetString("devChl", resourceCulture);
            }
        }
        
        public static string DevChlID {
            get {
                return ResourceManager.GetString("DevChlID", resourceCulture);
            }
        }
        
        public static string DevChlIDCustomCannotBeEmpty {
            get {
                return ResourceManager.GetString("DevChlIDCustomCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string DevChlIDCustomCannotBeRepeated {
            get {
                return ResourceManager.GetString("DevChlIDCustomCannotBeRepeated", resourceCulture);
            }
        }
        
        public static string DevConfig {
            get {
                return ResourceManager.GetString("DevConfig", resourceCulture);
            }
        }
        
        public static string DevelopmentQualityCheck {
            get {
                return ResourceManager.GetString("DevelopmentQualityCheck", resourceCulture);
            }
        }
        
        public static string devExistManualSpray {
            get {
                return ResourceManager.GetString("devExistManualSpray", resourceCulture);
            }
        }
        
        public static string DevExistManualSprayUi {
            get {
                return ResourceManager.GetString("DevExistManualSprayUi", resourceCulture);
            }
        }
        
        public static string devHasUpdate {
            get {
                return ResourceManager.GetString("devHasUpdate", resourceCulture);
            }
        }
        
        public static string Deviation {
            get {
                return ResourceManager.GetString("Deviation", resourceCulture);
            }
        }
        
        public static string deviationH {
            get {
                return ResourceManager.GetString("deviationH", resourceCulture);
            }
        }
        
        public static string deviationL {
            get {
                return ResourceManager.GetString("deviationL", resourceCulture);
            }
        }
        
        public static string device {
            get {
                return ResourceManager.GetString("device", resourceCulture);
            }
        }
        
        public static string DeviceAlias {
            get {
                return ResourceManager.GetString("DeviceAlias", resourceCulture);
            }
        }
        
        public static string deviceCode {
            get {
                return ResourceManager.GetString("deviceCode", resourceCulture);
            }
        }
        
        public static string DeviceConfiguration {
            get {
                return ResourceManager.GetString("DeviceConfiguration", resourceCulture);
            }
        }
        
        public static string DeviceMappingRelationship {
            get {
                return ResourceManager.GetString("DeviceMappingRelationship", resourceCulture);
            }
        }
        
        public static string DeviceModel {
            get {
                return ResourceManager.GetString("DeviceModel", resourceCulture);
            }
        }
        
        public static string DeviceOperatingStatusReport {
            get {
                return ResourceManager.GetString("DeviceOperatingStatusReport", resourceCulture);
            }
        }
        
        public static string DevicePara {
            get {
                return ResourceManager.GetString("DevicePara", resourceCulture);
            }
        }
        
        public static string DeviceReal_timeLog {
            get {
                return ResourceManager.GetString("DeviceReal_timeLog", resourceCulture);
            }
        }
        
        public static string DeviceStatusDetails {
            get {
                return ResourceManager.GetString("DeviceStatusDetails", resourceCulture);
            }
        }
        
        public static string DeviceType {
            get {
                return ResourceManager.GetString("DeviceType", resourceCulture);
            }
        }
        
        public static string devID {
            get {
                return ResourceManager.GetString("devID", resourceCulture);
            }
        }
        
        public static string devIdAndChlIdConvertFail {
            get {
                return ResourceManager.GetString("devIdAndChlIdConvertFail", resourceCulture);
            }
        }
        
        public static string devIdEmpty {
            get {
                return ResourceManager.GetString("devIdEmpty", resourceCulture);
            }
        }
        
        public static string devIDIsClash {
            get {
                return ResourceManager.GetString("devIDIsClash", resourceCulture);
            }
        }
        
        public static string DevIDRepeat {
            get {
                return ResourceManager.GetString("DevIDRepeat", resourceCulture);
            }
        }
        
        public static string devIDTestID {
            get {
                return ResourceManager.GetString("devIDTestID", resourceCulture);
            }
        }
        
        public static string devIdTextEmpty {
            get {
                return ResourceManager.GetString("devIdTextEmpty", resourceCulture);
            }
        }
        
        public static string DevInfo {
            get {
                return ResourceManager.GetString("DevInfo", resourceCulture);
            }
        }
        
        public static string DevInfointerval {
            get {
                return ResourceManager.GetString("DevInfointerval", resourceCulture);
            }
        }
        
        public static string DevInfointervalnull {
            get {
                return ResourceManager.GetString("DevInfointervalnull", resourceCulture);
            }
        }
        
        public static string DevInfonamenull {
            get {
                return ResourceManager.GetString("DevInfonamenull", resourceCulture);
            }
        }
        
        public static string DevInfourlnull {
            get {
                return ResourceManager.GetString("DevInfourlnull", resourceCulture);
            }
        }
        
        public static string devIP {
            get {
                return ResourceManager.GetString("devIP", resourceCulture);
            }
        }
        
        public static string devIsNull {
            get {
                return ResourceManager.GetString("devIsNull", resourceCulture);
            }
        }
        
        public static string devList {
            get {
                return ResourceManager.GetString("devList", resourceCulture);
            }
        }
        
        public static string DevListSetGlobal {
            get {
                return ResourceManager.GetString("DevListSetGlobal", resourceCulture);
            }
        }
        
        public static string devLog {
            get {
                return ResourceManager.GetString("devLog", resourceCulture);
            }
        }
        
        public static string devMapping {
            get {
                return ResourceManager.GetString("devMapping", resourceCulture);
            }
        }
        
        public static string DevModelType {
            get {
                return ResourceManager.GetString("DevModelType", resourceCulture);
            }
        }
        
        public static string devNull {
            get {
                return ResourceManager.GetString("devNull", resourceCulture);
            }
        }
        
        public static string devNumNotInt {
            get {
                return ResourceManager.GetString("devNumNotInt", resourceCulture);
            }
        }
        
        public static string devOffline {
            get {
                return ResourceManager.GetString("devOffline", resourceCulture);
            }
        }
        
        public static string DevOfflineAlarm {
            get {
                return ResourceManager.GetString("DevOfflineAlarm", resourceCulture);
            }
        }
        
        public static string devOfflineSendFailed {
            get {
                return ResourceManager.GetString("devOfflineSendFailed", resourceCulture);
            }
        }
        
        public static string devOnline {
            get {
                return ResourceManager.GetString("devOnline", resourceCulture);
            }
        }
        
        public static string devRate {
            get {
                return ResourceManager.GetString("devRate", resourceCulture);
            }
        }
        
        public static string devRemark {
            get {
                return ResourceManager.GetString("devRemark", resourceCulture);
            }
        }
        
        public static string DevRemarkName {
            get {
                return ResourceManager.GetString("DevRemarkName", resourceCulture);
            }
        }
        
        public static string devRepairs {
            get {
                return ResourceManager.GetString("devRepairs", resourceCulture);
            }
        }
        
        public static string devRepeat {
            get {
                return ResourceManager.GetString("devRepeat", resourceCulture);
            }
        }
        
        public static string devRunning {
            get {
                return ResourceManager.GetString("devRunning", resourceCulture);
            }
        }
        
        public static string devSeries9 {
            get {
                return ResourceManager.GetString("devSeries9", resourceCulture);
            }
        }
        
        public static string devStatus {
            get {
                return ResourceManager.GetString("devStatus", resourceCulture);
            }
        }
        
        public static string devStatusUploadInterface {
            get {
                return ResourceManager.GetString("devStatusUploadInterface", resourceCulture);
            }
        }
        
        public static string devStatusUploadInterfaceNull {
            get {
                return ResourceManager.GetString("devStatusUploadInterfaceNull", resourceCulture);
            }
        }
        
        public static string devTrimming {
            get {
                return ResourceManager.GetString("devTrimming", resourceCulture);
            }
        }
        
        public static string devType {
            get {
                return ResourceManager.GetString("devType", resourceCulture);
            }
        }
        
        public static string devTypeBoxIdErr {
            get {
                return ResourceManager.GetString("devTypeBoxIdErr", resourceCulture);
            }
        }
        
        public static string devTypeNoSame {
            get {
                return ResourceManager.GetString("devTypeNoSame", resourceCulture);
            }
        }
        
        public static string devUnitChl {
            get {
                return ResourceManager.GetString("devUnitChl", resourceCulture);
            }
        }
        
        public static string devUnitChll {
            get {
                return ResourceManager.GetString("devUnitChll", resourceCulture);
            }
        }
        
        public static string devVer {
            get {
                return ResourceManager.GetString("devVer", resourceCulture);
            }
        }
        
        public static string DFDataSerial {
            get {
                return ResourceManager.GetString("DFDataSerial", resourceCulture);
            }
        }
        
        public static string dFdtTimeErr {
            get {
                return ResourceManager.GetString("dFdtTimeErr", resourceCulture);
            }
        }
        
        public static string dfErrTime {
            get {
                return ResourceManager.GetString("dfErrTime", resourceCulture);
            }
        }
        
        public static string dfErrTimeTip {
            get {
                return ResourceManager.GetString("dfErrTimeTip", resourceCulture);
            }
        }
        
        public static string DfIndex {
            get {
                return ResourceManager.GetString("DfIndex", resourceCulture);
            }
        }
        
        public static string dfParam {
            get {
                return ResourceManager.GetString("dfParam", resourceCulture);
            }
        }
        
        public static string dfSaveInterval {
            get {
                return ResourceManager.GetString("dfSaveInterval", resourceCulture);
            }
        }
        
        public static string dfSaveThreadCount {
            get {
                return ResourceManager.GetString("dfSaveThreadCount", resourceCulture);
            }
        }
        
        public static string dfSaveToMysql {
            get {
                return ResourceManager.GetString("dfSaveToMysql", resourceCulture);
            }
        }
        
        public static string dfTableInterval {
            get {
                return ResourceManager.GetString("dfTableInterval", resourceCulture);
            }
        }
        
        public static string dfTmpFileSaveInterval {
            get {
                return ResourceManager.GetString("dfTmpFileSaveInterval", resourceCulture);
            }
        }
        
        public static string DFVarSet {
            get {
                return ResourceManager.GetString("DFVarSet", resourceCulture);
            }
        }
        
        public static string dhcpAuto {
            get {
                return ResourceManager.GetString("dhcpAuto", resourceCulture);
            }
        }
        
        public static string DICanNotLessThan0 {
            get {
                return ResourceManager.GetString("DICanNotLessThan0", resourceCulture);
            }
        }
        
        public static string DielectricStrengthTest {
            get {
                return ResourceManager.GetString("DielectricStrengthTest", resourceCulture);
            }
        }
        
        public static string DIEmpty {
            get {
                return ResourceManager.GetString("DIEmpty", resourceCulture);
            }
        }
        
        public static string diffAuxType {
            get {
                return ResourceManager.GetString("diffAuxType", resourceCulture);
            }
        }
        
        public static string diffCurr {
            get {
                return ResourceManager.GetString("diffCurr", resourceCulture);
            }
        }
        
        public static string DiffIr {
            get {
                return ResourceManager.GetString("DiffIr", resourceCulture);
            }
        }
        
        public static string diffTemp {
            get {
                return ResourceManager.GetString("diffTemp", resourceCulture);
            }
        }
        
        public static string diffVolt {
            get {
                return ResourceManager.GetString("diffVolt", resourceCulture);
            }
        }
        
        public static string DiffZaldemexParal {
            get {
                return ResourceManager.GetString("DiffZaldemexParal", resourceCulture);
            }
        }
        
        public static string digitalValue {
            get {
                return ResourceManager.GetString("digitalValue", resourceCulture);
            }
        }
        
        public static string DipVolt {
            get {
                return ResourceManager.GetString("DipVolt", resourceCulture);
            }
        }
        
        public static string DirConneMultiTimedOut {
            get {
                return ResourceManager.GetString("DirConneMultiTimedOut", resourceCulture);
            }
        }
        
        public static string Direct {
            get {
                return ResourceManager.GetString("Direct", resourceCulture);
            }
        }
        
        public static string DirectlyConnectMultimeterIP {
            get {
                return ResourceManager.GetString("DirectlyConnectMultimeterIP", resourceCulture);
            }
        }
        
        public static string directory {
            get {
                return ResourceManager.GetString("directory", resourceCulture);
            }
        }
        
        public static string DirectoryName {
            get {
                return ResourceManager.GetString("DirectoryName", resourceCulture);
            }
        }
        
        public static string dirExist {
            get {
                return ResourceManager.GetString("dirExist", resourceCulture);
            }
        }
        
        public static string dirNameEmpty {
            get {
                return ResourceManager.GetString("dirNameEmpty", resourceCulture);
            }
        }
        
        public static string dirNotExist {
            get {
                return ResourceManager.GetString("dirNotExist", resourceCulture);
            }
        }
        
        public static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }
        
        public static string disableCapAccumulation {
            get {
                return ResourceManager.GetString("disableCapAccumulation", resourceCulture);
            }
        }
        
        public static string disableMoveParal {
            get {
                return ResourceManager.GetString("disableMoveParal", resourceCulture);
            }
        }
        
        public static string disableMultContinue {
            get {
                return ResourceManager.GetString("disableMultContinue", resourceCulture);
            }
        }
        
        public static string disableReportType {
            get {
                return ResourceManager.GetString("disableReportType", resourceCulture);
            }
        }
        
        public static string disableStepType {
            get {
                return ResourceManager.GetString("disableStepType", resourceCulture);
            }
        }
        
        public static string disableStepTypeZaldemex {
            get {
                return ResourceManager.GetString("disableStepTypeZaldemex", resourceCulture);
            }
        }
        
        public static string disableSubStep {
            get {
                return ResourceManager.GetString("disableSubStep", resourceCulture);
            }
        }
        
        public static string disableSvrFunc {
            get {
                return ResourceManager.GetString("disableSvrFunc", resourceCulture);
            }
        }
        
        public static string disableSvrVer {
            get {
                return ResourceManager.GetString("disableSvrVer", resourceCulture);
            }
        }
        
        public static string disableUser51 {
            get {
                return ResourceManager.GetString("disableUser51", resourceCulture);
            }
        }
        
        public static string disableVar {
            get {
                return ResourceManager.GetString("disableVar", resourceCulture);
            }
        }
        
        public static string disAvgVolt {
            get {
                return ResourceManager.GetString("disAvgVolt", resourceCulture);
            }
        }
        
        public static string Dischargecontrol {
            get {
                return ResourceManager.GetString("Dischargecontrol", resourceCulture);
            }
        }
        
        public static string DischargeCurrentRange {
            get {
                return ResourceManager.GetString("DischargeCurrentRange", resourceCulture);
            }
        }
        
        public static string DisChargeCurveReport {
            get {
                return ResourceManager.GetString("DisChargeCurveReport", resourceCulture);
            }
        }
        
        public static string dischargeTest {
            get {
                return ResourceManager.GetString("dischargeTest", resourceCulture);
            }
        }
        
        public static string DisCharMosControl {
            get {
                return ResourceManager.GetString("DisCharMosControl", resourceCulture);
            }
        }
        
        public static string DisChgCurr {
            get {
                return ResourceManager.GetString("DisChgCurr", resourceCulture);
            }
        }
        
        public static string DisChgVolt {
            get {
                return ResourceManager.GetString("DisChgVolt", resourceCulture);
            }
        }
        
        public static string disconnect {
            get {
                return ResourceManager.GetString("disconnect", resourceCulture);
            }
        }
        
        public static string DisconServer {
            get {
                return ResourceManager.GetString("DisconServer", resourceCulture);
            }
        }
        
        public static string DiscreteDCIR {
            get {
                return ResourceManager.GetString("DiscreteDCIR", resourceCulture);
            }
        }
        
        public static string disengage {
            get {
                return ResourceManager.GetString("disengage", resourceCulture);
            }
        }
        
        public static string disk {
            get {
                return ResourceManager.GetString("disk", resourceCulture);
            }
        }
        
        public static string diskAlarm {
            get {
                return ResourceManager.GetString("diskAlarm", resourceCulture);
            }
        }
        
        public static string diskAlarm1Tip {
            get {
                return ResourceManager.GetString("diskAlarm1Tip", resourceCulture);
            }
        }
        
        public static string diskAlarm2Tip {
            get {
                return ResourceManager.GetString("diskAlarm2Tip", resourceCulture);
            }
        }
        
        public static string diskFree {
            get {
                return ResourceManager.GetString("diskFree", resourceCulture);
            }
        }
        
        public static string DiskInfo {
            get {
                return ResourceManager.GetString("DiskInfo", resourceCulture);
            }
        }
        
        public static string diskTotal {
            get {
                return ResourceManager.GetString("diskTotal", resourceCulture);
            }
        }
        
        public static string DiskTotal1 {
            get {
                return ResourceManager.GetString("DiskTotal1", resourceCulture);
            }
        }
        
        public static string dispalyAllChl {
            get {
                return ResourceManager.GetString("dispalyAllChl", resourceCulture);
            }
        }
        
        public static string dispatchCellAlarmInterfaceConnFail {
            get {
                return ResourceManager.GetString("dispatchCellAlarmInterfaceConnFail", resourceCulture);
            }
        }
        
        public static string display {
            get {
                return ResourceManager.GetString("display", resourceCulture);
            }
        }
        
        public static string displayAll {
            get {
                return ResourceManager.GetString("displayAll", resourceCulture);
            }
        }
        
        public static string displayAllChlInService {
            get {
                return ResourceManager.GetString("displayAllChlInService", resourceCulture);
            }
        }
        
        public static string displayAllCurve {
            get {
                return ResourceManager.GetString("displayAllCurve", resourceCulture);
            }
        }
        
        public static string displayAllCycle {
            get {
                return ResourceManager.GetString("displayAllCycle", resourceCulture);
            }
        }
        
        public static string displayAs {
            get {
                return ResourceManager.GetString("displayAs", resourceCulture);
            }
        }
        
        public static string displayCustomCycleID {
            get {
                return ResourceManager.GetString("displayCustomCycleID", resourceCulture);
            }
        }
        
        public static string displayCustomStepID {
            get {
                return ResourceManager.GetString("displayCustomStepID", resourceCulture);
            }
        }
        
        public static string displayError {
            get {
                return ResourceManager.GetString("displayError", resourceCulture);
            }
        }
        
        public static string displayErrorLight {
            get {
                return ResourceManager.GetString("displayErrorLight", resourceCulture);
            }
        }
        
        public static string displayOutput {
            get {
                return ResourceManager.GetString("displayOutput", resourceCulture);
            }
        }
        
        public static string displayRecord {
            get {
                return ResourceManager.GetString("displayRecord", resourceCulture);
            }
        }
        
        public static string displayRecordLight {
            get {
                return ResourceManager.GetString("displayRecordLight", resourceCulture);
            }
        }
        
        public static string displayRecordSetting {
            get {
                return ResourceManager.GetString("displayRecordSetting", resourceCulture);
            }
        }
        
        public static string displaySetting {
            get {
                return ResourceManager.GetString("displaySetting", resourceCulture);
            }
        }
        
        public static string DisplayTestInfo {
            get {
                return ResourceManager.GetString("DisplayTestInfo", resourceCulture);
            }
        }
        
        public static string DisplayTheNumberOfChannelsPerLine {
            get {
                return ResourceManager.GetString("DisplayTheNumberOfChannelsPerLine", resourceCulture);
            }
        }
        
        public static string displayTime {
            get {
                return ResourceManager.GetString("displayTime", resourceCulture);
            }
        }
        
        public static string displayTip {
            get {
                return ResourceManager.GetString("displayTip", resourceCulture);
            }
        }
        
        public static string displayTipLight {
            get {
                return ResourceManager.GetString("displayTipLight", resourceCulture);
            }
        }
        
        public static string DisplayValue {
            get {
                return ResourceManager.GetString("DisplayValue", resourceCulture);
            }
        }
        
        public static string displayViewSet {
            get {
                return ResourceManager.GetString("displayViewSet", resourceCulture);
            }
        }
        
        public static string displayWarning {
            get {
                return ResourceManager.GetString("displayWarning", resourceCulture);
            }
        }
        
        public static string displayWarningLight {
            get {
                return ResourceManager.GetString("displayWarningLight", resourceCulture);
            }
        }
        
        public static string DispRangeAccuracy {
            get {
                return ResourceManager.GetString("DispRangeAccuracy", resourceCulture);
            }
        }
        
        public static string DistinguishBetween {
            get {
                return ResourceManager.GetString("DistinguishBetween", resourceCulture);
            }
        }
        
        public static string DistributionRange {
            get {
                return ResourceManager.GetString("DistributionRange", resourceCulture);
            }
        }
        
        public static string DLBConnectCheck {
            get {
                return ResourceManager.GetString("DLBConnectCheck", resourceCulture);
            }
        }
        
        public static string dLeakRateNull {
            get {
                return ResourceManager.GetString("dLeakRateNull", resourceCulture);
            }
        }
        
        public static string dllNull {
            get {
                return ResourceManager.GetString("dllNull", resourceCulture);
            }
        }
        
        public static string dModelTray2x12 {
            get {
                return ResourceManager.GetString("dModelTray2x12", resourceCulture);
            }
        }
        
        public static string Docking {
            get {
                return ResourceManager.GetString("Docking", resourceCulture);
            }
        }
        
        public static string DoDVCaliCopyCV {
            get {
                return ResourceManager.GetString("DoDVCaliCopyCV", resourceCulture);
            }
        }
        
        public static string DOEDetails {
            get {
                return ResourceManager.GetString("DOEDetails", resourceCulture);
            }
        }
        
        public static string DoesNotStartJudgingResults {
            get {
                return ResourceManager.GetString("DoesNotStartJudgingResults", resourceCulture);
            }
        }
        
        public static string DoesNotSupportCaseAndFuzzyQuery {
            get {
                return ResourceManager.GetString("DoesNotSupportCaseAndFuzzyQuery", resourceCulture);
            }
        }
        
        public static string DoNDVCaliCopyCV {
            get {
                return ResourceManager.GetString("DoNDVCaliCopyCV", resourceCulture);
            }
        }
        
        public static string DoNotCheckTheStepWhenSavingTheStep {
            get {
                return ResourceManager.GetString("DoNotCheckTheStepWhenSavingTheStep", resourceCulture);
            }
        }
        
        public static string donotRemember {
            get {
                return ResourceManager.GetString("donotRemember", resourceCulture);
            }
        }
        
        public static string donotRenameUpgradeFileName {
            get {
                return ResourceManager.GetString("donotRenameUpgradeFileName", resourceCulture);
            }
        }
        
        public static string DoNotUseTFTPToUpgradeOnlyValidFor4S_2 {
            get {
                return ResourceManager.GetString("DoNotUseTFTPToUpgradeOnlyValidFor4S_2", resourceCulture);
            }
        }
        
        public static string doorOpenFault {
            get {
                return ResourceManager.GetString("doorOpenFault", resourceCulture);
            }
        }
        
        public static string dotCurve {
            get {
                return ResourceManager.GetString("dotCurve", resourceCulture);
            }
        }
        
        public static string doubleClickCheckGoto {
            get {
                return ResourceManager.GetString("doubleClickCheckGoto", resourceCulture);
            }
        }
        
        public static string doubleClickDisplayGlobalPrt {
            get {
                return ResourceManager.GetString("doubleClickDisplayGlobalPrt", resourceCulture);
            }
        }
        
        public static string doubleClickDisplayRemark {
            get {
                return ResourceManager.GetString("doubleClickDisplayRemark", resourceCulture);
            }
        }
        
        public static string doubleClickModify {
            get {
                return ResourceManager.GetString("doubleClickModify", resourceCulture);
            }
        }
        
        public static string doubleClickSelectFile {
            get {
                return ResourceManager.GetString("doubleClickSelectFile", resourceCulture);
            }
        }
        
        public static string doubleClickSelectViriable {
            get {
                return ResourceManager.GetString("doubleClickSelectViriable", resourceCulture);
            }
        }
        
        public static string doubleClickSet {
            get {
                return ResourceManager.GetString("doubleClickSet", resourceCulture);
            }
        }
        
        public static string doubleClickSetCycle {
            get {
                return ResourceManager.GetString("doubleClickSetCycle", resourceCulture);
            }
        }
        
        public static string doubleClickSetCycleRange {
            get {
                return ResourceManager.GetString("doubleClickSetCycleRange", resourceCulture);
            }
        }
        
        public static string doubleClickSetDod {
            get {
                return ResourceManager.GetString("doubleClickSetDod", resourceCulture);
            }
        }
        
        public static string doubleClickSetFont {
            get {
                return ResourceManager.GetString("doubleClickSetFont", resourceCulture);
            }
        }
        
        public static string doubleClickSetFous {
            get {
                return ResourceManager.GetString("doubleClickSetFous", resourceCulture);
            }
        }
        
        public static string DoubleClickSetRemark {
            get {
                return ResourceManager.GetString("DoubleClickSetRemark", resourceCulture);
            }
        }
        
        public static string doubleClickSetStepRange {
            get {
                return ResourceManager.GetString("doubleClickSetStepRange", resourceCulture);
            }
        }
        
        public static string doubleClickToexport {
            get {
                return ResourceManager.GetString("doubleClickToexport", resourceCulture);
            }
        }
        
        public static string doubleClickToGetMore {
            get {
                return ResourceManager.GetString("doubleClickToGetMore", resourceCulture);
            }
        }
        
        public static string Down {
            get {
                return ResourceManager.GetString("Down", resourceCulture);
            }
        }
        
        public static string downLine {
            get {
                return ResourceManager.GetString("downLine", resourceCulture);
            }
        }
        
        public static string download {
            get {
                return ResourceManager.GetString("download", resourceCulture);
            }
        }
        
        public static string downloadComplete {
            get {
                return ResourceManager.GetString("downloadComplete", resourceCulture);
            }
        }
        
        public static string DownloadDataFromBackupServer {
            get {
                return ResourceManager.GetString("DownloadDataFromBackupServer", resourceCulture);
            }
        }
        
        public static string downloadFailed {
            get {
                return ResourceManager.GetString("downloadFailed", resourceCulture);
            }
        }
        
        public static string DownloadFile {
            get {
                return ResourceManager.GetString("DownloadFile", resourceCulture);
            }
        }
        
        public static string downloadGuidFinish {
            get {
                return ResourceManager.GetString("downloadGuidFinish", resourceCulture);
            }
        }
        
        public static string downloading {
            get {
                return ResourceManager.GetString("downloading", resourceCulture);
            }
        }
        
        public static string downloadLog {
            get {
                return ResourceManager.GetString("downloadLog", resourceCulture);
            }
        }
        
        public static string downloadManager {
            get {
                return ResourceManager.GetString("downloadManager", resourceCulture);
            }
        }
        
        public static string downloadProgress {
            get {
                return ResourceManager.GetString("downloadProgress", resourceCulture);
            }
        }
        
        public static string downLoadProgressFileFailed {
            get {
                return ResourceManager.GetString("downLoadProgressFileFailed", resourceCulture);
            }
        }
        
        public static string DownloadRecoverFile {
            get {
                return ResourceManager.GetString("DownloadRecoverFile", resourceCulture);
            }
        }
        
        public static string DownloadServerLog {
            get {
                return ResourceManager.GetString("DownloadServerLog", resourceCulture);
            }
        }
        
        public static string downloadSimFinish {
            get {
                return ResourceManager.GetString("downloadSimFinish", resourceCulture);
            }
        }
        
        public static string DownSFail {
            get {
                return ResourceManager.GetString("DownSFail", resourceCulture);
            }
        }
        
        public static string DownTime {
            get {
                return ResourceManager.GetString("DownTime", resourceCulture);
            }
        }
        
        public static string DoYouStopSending485 {
            get {
                return ResourceManager.GetString("DoYouStopSending485", resourceCulture);
            }
        }
        
        public static string DoYouStopSendingGARRAVEX {
            get {
                return ResourceManager.GetString("DoYouStopSendingGARRAVEX", resourceCulture);
            }
        }
        
        public static string DoYouStopSendingSmbus {
            get {
                return ResourceManager.GetString("DoYouStopSendingSmbus", resourceCulture);
            }
        }
        
        public static string DoYouWantToStopSendingBMS {
            get {
                return ResourceManager.GetString("DoYouWantToStopSendingBMS", resourceCulture);
            }
        }
        
        public static string dplInterfaceFailed {
            get {
                return ResourceManager.GetString("dplInterfaceFailed", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce1 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce1", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce10 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce10", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce2 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce2", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce3 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce3", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce4 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce4", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce5 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce5", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce6 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce6", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce7 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce7", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce8 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce8", resourceCulture);
            }
        }
        
        public static string DplSqlResoucrce9 {
            get {
                return ResourceManager.GetString("DplSqlResoucrce9", resourceCulture);
            }
        }
        
        public static string dplSqlTipText1 {
            get {
                return ResourceManager.GetString("dplSqlTipText1", resourceCulture);
            }
        }
        
        public static string dplSqlTipText2 {
            get {
                return ResourceManager.GetString("dplSqlTipText2", resourceCulture);
            }
        }
        
        public static string dplSqlTipText3 {
            get {
                return ResourceManager.GetString("dplSqlTipText3", resourceCulture);
            }
        }
        
        public static string dplSqlTipText4 {
            get {
                return ResourceManager.GetString("dplSqlTipText4", resourceCulture);
            }
        }
        
        public static string dplSqlTipText5 {
            get {
                return ResourceManager.GetString("dplSqlTipText5", resourceCulture);
            }
        }
        
        public static string dplSqlTipText6 {
            get {
                return ResourceManager.GetString("dplSqlTipText6", resourceCulture);
            }
        }
        
        public static string dplSqlTipText7 {
            get {
                return ResourceManager.GetString("dplSqlTipText7", resourceCulture);
            }
        }
        
        public static string dQdVTimeInterval {
            get {
                return ResourceManager.GetString("dQdVTimeInterval", resourceCulture);
            }
        }
        
        public static string dqdvVoltInterval {
            get {
                return ResourceManager.GetString("dqdvVoltInterval", resourceCulture);
            }
        }
        
        public static string Drop {
            get {
                return ResourceManager.GetString("Drop", resourceCulture);
            }
        }
        
        public static string DSURLAddress {
            get {
                return ResourceManager.GetString("DSURLAddress", resourceCulture);
            }
        }
    }
}
