namespace Common.Resource {
    public partial class Resource {
        
        public static string InitVoltMustLargeThanWholeVoltLPrt {
            get {
                return ResourceManager.GetString("InitVoltMustLargeThanWholeVoltLPrt", resourceCulture);
            }
        }
        
        public static string InitVoltMustLessThanVoltHPrt {
            get {
                return ResourceManager.GetString("InitVoltMustLessThanVoltHPrt", resourceCulture);
            }
        }
        
        public static string InitVoltMustLessThanWholeVoltHPrt {
            get {
                return ResourceManager.GetString("InitVoltMustLessThanWholeVoltHPrt", resourceCulture);
            }
        }
        
        public static string InletTemp {
            get {
                return ResourceManager.GetString("InletTemp", resourceCulture);
            }
        }
        
        public static string inLock {
            get {
                return ResourceManager.GetString("inLock", resourceCulture);
            }
        }
        
        public static string Inner {
            get {
                return ResourceManager.GetString("Inner", resourceCulture);
            }
        }
        
        public static string InnerExcept {
            get {
                return ResourceManager.GetString("InnerExcept", resourceCulture);
            }
        }
        
        public static string inoutFittingFunc {
            get {
                return ResourceManager.GetString("inoutFittingFunc", resourceCulture);
            }
        }
        
        public static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }
        
        public static string inputBarcodeCharTop3 {
            get {
                return ResourceManager.GetString("inputBarcodeCharTop3", resourceCulture);
            }
        }
        
        public static string inputerror {
            get {
                return ResourceManager.GetString("inputerror", resourceCulture);
            }
        }
        
        public static string inputFormatErr {
            get {
                return ResourceManager.GetString("inputFormatErr", resourceCulture);
            }
        }
        
        public static string InputInvalid {
            get {
                return ResourceManager.GetString("InputInvalid", resourceCulture);
            }
        }
        
        public static string InputKafkaTopic {
            get {
                return ResourceManager.GetString("InputKafkaTopic", resourceCulture);
            }
        }
        
        public static string inputNewFileName {
            get {
                return ResourceManager.GetString("inputNewFileName", resourceCulture);
            }
        }
        
        public static string inputNewProjectName {
            get {
                return ResourceManager.GetString("inputNewProjectName", resourceCulture);
            }
        }
        
        public static string InputNotEmpty {
            get {
                return ResourceManager.GetString("InputNotEmpty", resourceCulture);
            }
        }
        
        public static string inputOperator {
            get {
                return ResourceManager.GetString("inputOperator", resourceCulture);
            }
        }
        
        public static string inputOutofRange {
            get {
                return ResourceManager.GetString("inputOutofRange", resourceCulture);
            }
        }
        
        public static string InputPostCodeAndTrayCode {
            get {
                return ResourceManager.GetString("InputPostCodeAndTrayCode", resourceCulture);
            }
        }
        
        public static string inputRegionName {
            get {
                return ResourceManager.GetString("inputRegionName", resourceCulture);
            }
        }
        
        public static string InputSerialNumberAndFacadeCheck {
            get {
                return ResourceManager.GetString("InputSerialNumberAndFacadeCheck", resourceCulture);
            }
        }
        
        public static string inputSignOverload {
            get {
                return ResourceManager.GetString("inputSignOverload", resourceCulture);
            }
        }
        
        public static string inputStepIDErr {
            get {
                return ResourceManager.GetString("inputStepIDErr", resourceCulture);
            }
        }
        
        public static string inputTimeFormatErr {
            get {
                return ResourceManager.GetString("inputTimeFormatErr", resourceCulture);
            }
        }
        
        public static string inputTimeFormatErr2 {
            get {
                return ResourceManager.GetString("inputTimeFormatErr2", resourceCulture);
            }
        }
        
        public static string inputTimeFormatErr3 {
            get {
                return ResourceManager.GetString("inputTimeFormatErr3", resourceCulture);
            }
        }
        
        public static string inputTooLarge {
            get {
                return ResourceManager.GetString("inputTooLarge", resourceCulture);
            }
        }
        
        public static string inputTraycode {
            get {
                return ResourceManager.GetString("inputTraycode", resourceCulture);
            }
        }
        
        public static string inputTrayRestest {
            get {
                return ResourceManager.GetString("inputTrayRestest", resourceCulture);
            }
        }
        
        public static string InputTrayShow {
            get {
                return ResourceManager.GetString("InputTrayShow", resourceCulture);
            }
        }
        
        public static string InputTrayText1 {
            get {
                return ResourceManager.GetString("InputTrayText1", resourceCulture);
            }
        }
        
        public static string InputTrayText2 {
            get {
                return ResourceManager.GetString("InputTrayText2", resourceCulture);
            }
        }
        
        public static string InputURL {
            get {
                return ResourceManager.GetString("InputURL", resourceCulture);
            }
        }
        
        public static string InputV {
            get {
                return ResourceManager.GetString("InputV", resourceCulture);
            }
        }
        
        public static string inputValidFormationName {
            get {
                return ResourceManager.GetString("inputValidFormationName", resourceCulture);
            }
        }
        
        public static string inputValidIP {
            get {
                return ResourceManager.GetString("inputValidIP", resourceCulture);
            }
        }
        
        public static string Inquire {
            get {
                return ResourceManager.GetString("Inquire", resourceCulture);
            }
        }
        
        public static string INRUSH_FALL_DC {
            get {
                return ResourceManager.GetString("INRUSH_FALL_DC", resourceCulture);
            }
        }
        
        public static string insert {
            get {
                return ResourceManager.GetString("insert", resourceCulture);
            }
        }
        
        public static string InsertCurveSuccess {
            get {
                return ResourceManager.GetString("InsertCurveSuccess", resourceCulture);
            }
        }
        
        public static string InsertDataFormat {
            get {
                return ResourceManager.GetString("InsertDataFormat", resourceCulture);
            }
        }
        
        public static string InsertDown {
            get {
                return ResourceManager.GetString("InsertDown", resourceCulture);
            }
        }
        
        public static string insertFailed {
            get {
                return ResourceManager.GetString("insertFailed", resourceCulture);
            }
        }
        
        public static string InsertH_QuavilorMesBindinfo {
            get {
                return ResourceManager.GetString("InsertH_QuavilorMesBindinfo", resourceCulture);
            }
        }
        
        public static string InsertRestStep {
            get {
                return ResourceManager.GetString("InsertRestStep", resourceCulture);
            }
        }
        
        public static string insertRow {
            get {
                return ResourceManager.GetString("insertRow", resourceCulture);
            }
        }
        
        public static string InsertSameStep {
            get {
                return ResourceManager.GetString("InsertSameStep", resourceCulture);
            }
        }
        
        public static string InsertQuavilorMesBindinfoFailed {
            get {
                return ResourceManager.GetString("InsertQuavilorMesBindinfoFailed", resourceCulture);
            }
        }
        
        public static string InsertStepEditMode {
            get {
                return ResourceManager.GetString("InsertStepEditMode", resourceCulture);
            }
        }
        
        public static string insertTestDataToDispatchFail {
            get {
                return ResourceManager.GetString("insertTestDataToDispatchFail", resourceCulture);
            }
        }
        
        public static string InsertUp {
            get {
                return ResourceManager.GetString("InsertUp", resourceCulture);
            }
        }
        
        public static string insideErr {
            get {
                return ResourceManager.GetString("insideErr", resourceCulture);
            }
        }
        
        public static string InspectionDepartment {
            get {
                return ResourceManager.GetString("InspectionDepartment", resourceCulture);
            }
        }
        
        public static string InspectionPurpose {
            get {
                return ResourceManager.GetString("InspectionPurpose", resourceCulture);
            }
        }
        
        public static string InspectionTemp {
            get {
                return ResourceManager.GetString("InspectionTemp", resourceCulture);
            }
        }
        
        public static string Installer {
            get {
                return ResourceManager.GetString("Installer", resourceCulture);
            }
        }
        
        public static string InstallNewServer {
            get {
                return ResourceManager.GetString("InstallNewServer", resourceCulture);
            }
        }
        
        public static string installPath {
            get {
                return ResourceManager.GetString("installPath", resourceCulture);
            }
        }
        
        public static string InstallPathErr {
            get {
                return ResourceManager.GetString("InstallPathErr", resourceCulture);
            }
        }
        
        public static string InstallService {
            get {
                return ResourceManager.GetString("InstallService", resourceCulture);
            }
        }
        
        public static string InstallSet {
            get {
                return ResourceManager.GetString("InstallSet", resourceCulture);
            }
        }
        
        public static string instance {
            get {
                return ResourceManager.GetString("instance", resourceCulture);
            }
        }
        
        public static string instructiontypeempty {
            get {
                return ResourceManager.GetString("instructiontypeempty", resourceCulture);
            }
        }
        
        public static string InstrumentName {
            get {
                return ResourceManager.GetString("InstrumentName", resourceCulture);
            }
        }
        
        public static string InstrumentOperation {
            get {
                return ResourceManager.GetString("InstrumentOperation", resourceCulture);
            }
        }
        
        public static string IntallNewDB {
            get {
                return ResourceManager.GetString("IntallNewDB", resourceCulture);
            }
        }
        
        public static string Integer {
            get {
                return ResourceManager.GetString("Integer", resourceCulture);
            }
        }
        
        public static string IntegerLen {
            get {
                return ResourceManager.GetString("IntegerLen", resourceCulture);
            }
        }
        
        public static string IntegerLenTip {
            get {
                return ResourceManager.GetString("IntegerLenTip", resourceCulture);
            }
        }
        
        public static string IntegratedData {
            get {
                return ResourceManager.GetString("IntegratedData", resourceCulture);
            }
        }
        
        public static string intelligentLaboratoryServicePlatform {
            get {
                return ResourceManager.GetString("intelligentLaboratoryServicePlatform", resourceCulture);
            }
        }
        
        public static string interceptBarcodeJudge {
            get {
                return ResourceManager.GetString("interceptBarcodeJudge", resourceCulture);
            }
        }
        
        public static string Interface {
            get {
                return ResourceManager.GetString("Interface", resourceCulture);
            }
        }
        
        public static string interfaceAddr {
            get {
                return ResourceManager.GetString("interfaceAddr", resourceCulture);
            }
        }
        
        public static string interfaceAddrEmpty {
            get {
                return ResourceManager.GetString("interfaceAddrEmpty", resourceCulture);
            }
        }
        
        public static string InterfaceID {
            get {
                return ResourceManager.GetString("InterfaceID", resourceCulture);
            }
        }
        
        public static string interfaceInfo {
            get {
                return ResourceManager.GetString("interfaceInfo", resourceCulture);
            }
        }
        
        public static string InterfaceName {
            get {
                return ResourceManager.GetString("InterfaceName", resourceCulture);
            }
        }
        
        public static string InterfaceNumber {
            get {
                return ResourceManager.GetString("InterfaceNumber", resourceCulture);
            }
        }
        
        public static string interfaceType {
            get {
                return ResourceManager.GetString("interfaceType", resourceCulture);
            }
        }
        
        public static string InterfaceUploadConfig {
            get {
                return ResourceManager.GetString("InterfaceUploadConfig", resourceCulture);
            }
        }
        
        public static string interfaceUploadErr {
            get {
                return ResourceManager.GetString("interfaceUploadErr", resourceCulture);
            }
        }
        
        public static string interfaceuploadlog {
            get {
                return ResourceManager.GetString("interfaceuploadlog", resourceCulture);
            }
        }
        
        public static string Internal1Closed {
            get {
                return ResourceManager.GetString("Internal1Closed", resourceCulture);
            }
        }
        
        public static string Internal2Closed {
            get {
                return ResourceManager.GetString("Internal2Closed", resourceCulture);
            }
        }
        
        public static string InternalMeterRes {
            get {
                return ResourceManager.GetString("InternalMeterRes", resourceCulture);
            }
        }
        
        public static string InternalMeterVolt {
            get {
                return ResourceManager.GetString("InternalMeterVolt", resourceCulture);
            }
        }
        
        public static string InternalResMeter {
            get {
                return ResourceManager.GetString("InternalResMeter", resourceCulture);
            }
        }
        
        public static string InternalResMeterIP {
            get {
                return ResourceManager.GetString("InternalResMeterIP", resourceCulture);
            }
        }
        
        public static string InternalResMeterPort {
            get {
                return ResourceManager.GetString("InternalResMeterPort", resourceCulture);
            }
        }
        
        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        public static string IntervalPeriod {
            get {
                return ResourceManager.GetString("IntervalPeriod", resourceCulture);
            }
        }
        
        public static string intervalRecord {
            get {
                return ResourceManager.GetString("intervalRecord", resourceCulture);
            }
        }
        
        public static string intervalTime {
            get {
                return ResourceManager.GetString("intervalTime", resourceCulture);
            }
        }
        
        public static string IntervalType {
            get {
                return ResourceManager.GetString("IntervalType", resourceCulture);
            }
        }
        
        public static string InTest {
            get {
                return ResourceManager.GetString("InTest", resourceCulture);
            }
        }
        
        public static string IntoState {
            get {
                return ResourceManager.GetString("IntoState", resourceCulture);
            }
        }
        
        public static string invalid {
            get {
                return ResourceManager.GetString("invalid", resourceCulture);
            }
        }
        
        public static string invalidCharInBarcode {
            get {
                return ResourceManager.GetString("invalidCharInBarcode", resourceCulture);
            }
        }
        
        public static string InvalidCode {
            get {
                return ResourceManager.GetString("InvalidCode", resourceCulture);
            }
        }
        
        public static string InvalidDataHead {
            get {
                return ResourceManager.GetString("InvalidDataHead", resourceCulture);
            }
        }
        
        public static string invalidFileVersion {
            get {
                return ResourceManager.GetString("invalidFileVersion", resourceCulture);
            }
        }
        
        public static string InvalidFixNum {
            get {
                return ResourceManager.GetString("InvalidFixNum", resourceCulture);
            }
        }
        
        public static string InvalidInputMaxChar {
            get {
                return ResourceManager.GetString("InvalidInputMaxChar", resourceCulture);
            }
        }
        
        public static string InvalidInputMaxDeviationChar {
            get {
                return ResourceManager.GetString("InvalidInputMaxDeviationChar", resourceCulture);
            }
        }
        
        public static string InvalidInputMinChar {
            get {
                return ResourceManager.GetString("InvalidInputMinChar", resourceCulture);
            }
        }
        
        public static string InvalidInputStandardDeviationChar {
            get {
                return ResourceManager.GetString("InvalidInputStandardDeviationChar", resourceCulture);
            }
        }
        
        public static string invalidWeltarenStepVer {
            get {
                return ResourceManager.GetString("invalidWeltarenStepVer", resourceCulture);
            }
        }
        
        public static string invalidWeltarenVer {
            get {
                return ResourceManager.GetString("invalidWeltarenVer", resourceCulture);
            }
        }
        
        public static string invalidprojectfile {
            get {
                return ResourceManager.GetString("invalidprojectfile", resourceCulture);
            }
        }
        
        public static string invalidSimFilePath {
            get {
                return ResourceManager.GetString("invalidSimFilePath", resourceCulture);
            }
        }
        
        public static string InvalidStepNumZero {
            get {
                return ResourceManager.GetString("InvalidStepNumZero", resourceCulture);
            }
        }
        
        public static string invalidUserGroup {
            get {
                return ResourceManager.GetString("invalidUserGroup", resourceCulture);
            }
        }
        
        public static string invalidValue {
            get {
                return ResourceManager.GetString("invalidValue", resourceCulture);
            }
        }
        
        public static string invalidValueDefault {
            get {
                return ResourceManager.GetString("invalidValueDefault", resourceCulture);
            }
        }
        
        public static string InverseSelection {
            get {
                return ResourceManager.GetString("InverseSelection", resourceCulture);
            }
        }
        
        public static string IO_FAIL_DC {
            get {
                return ResourceManager.GetString("IO_FAIL_DC", resourceCulture);
            }
        }
        
        public static string IO_FAIL_IR {
            get {
                return ResourceManager.GetString("IO_FAIL_IR", resourceCulture);
            }
        }
        
        public static string IPAddress {
            get {
                return ResourceManager.GetString("IPAddress", resourceCulture);
            }
        }
        
        public static string ipEmpty {
            get {
                return ResourceManager.GetString("ipEmpty", resourceCulture);
            }
        }
        
        public static string ipFormatErr {
            get {
                return ResourceManager.GetString("ipFormatErr", resourceCulture);
            }
        }
        
        public static string IPisNull {
            get {
                return ResourceManager.GetString("IPisNull", resourceCulture);
            }
        }
        
        public static string IPOfTheComputerWhereTheBTSServerIsLocated {
            get {
                return ResourceManager.GetString("IPOfTheComputerWhereTheBTSServerIsLocated", resourceCulture);
            }
        }
        
        public static string ipRepeat {
            get {
                return ResourceManager.GetString("ipRepeat", resourceCulture);
            }
        }
        
        public static string ir {
            get {
                return ResourceManager.GetString("ir", resourceCulture);
            }
        }
        
        public static string IrCanNotBeNegative {
            get {
                return ResourceManager.GetString("IrCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string irLimitMustInCRChg {
            get {
                return ResourceManager.GetString("irLimitMustInCRChg", resourceCulture);
            }
        }
        
        public static string irLimitMustInCRCVChg {
            get {
                return ResourceManager.GetString("irLimitMustInCRCVChg", resourceCulture);
            }
        }
        
        public static string irLimitMustInCRCVDChg {
            get {
                return ResourceManager.GetString("irLimitMustInCRCVDChg", resourceCulture);
            }
        }
        
        public static string irLimitMustInCRDChg {
            get {
                return ResourceManager.GetString("irLimitMustInCRDChg", resourceCulture);
            }
        }
        
        public static string IrregularRelationship {
            get {
                return ResourceManager.GetString("IrregularRelationship", resourceCulture);
            }
        }
        
        public static string IRResValue {
            get {
                return ResourceManager.GetString("IRResValue", resourceCulture);
            }
        }
        
        public static string irTest {
            get {
                return ResourceManager.GetString("irTest", resourceCulture);
            }
        }
        
        public static string IrValue {
            get {
                return ResourceManager.GetString("IrValue", resourceCulture);
            }
        }
        
        public static string IsAnalysisVerPath {
            get {
                return ResourceManager.GetString("IsAnalysisVerPath", resourceCulture);
            }
        }
        
        public static string IsCalculateVolPrt {
            get {
                return ResourceManager.GetString("IsCalculateVolPrt", resourceCulture);
            }
        }
        
        public static string IsCanMapPortionBusIndex {
            get {
                return ResourceManager.GetString("IsCanMapPortionBusIndex", resourceCulture);
            }
        }
        
        public static string isCheckingUpdate {
            get {
                return ResourceManager.GetString("isCheckingUpdate", resourceCulture);
            }
        }
        
        public static string IsChkCustomStatusWhenExit {
            get {
                return ResourceManager.GetString("IsChkCustomStatusWhenExit", resourceCulture);
            }
        }
        
        public static string IsClearAdd {
            get {
                return ResourceManager.GetString("IsClearAdd", resourceCulture);
            }
        }
        
        public static string isCompressDataAuto {
            get {
                return ResourceManager.GetString("isCompressDataAuto", resourceCulture);
            }
        }
        
        public static string isContinueUpgrade {
            get {
                return ResourceManager.GetString("isContinueUpgrade", resourceCulture);
            }
        }
        
        public static string isCurrTest {
            get {
                return ResourceManager.GetString("isCurrTest", resourceCulture);
            }
        }
        
        public static string IsDCVoltValueLockChl2 {
            get {
                return ResourceManager.GetString("IsDCVoltValueLockChl2", resourceCulture);
            }
        }
        
        public static string isDelDataAuto {
            get {
                return ResourceManager.GetString("isDelDataAuto", resourceCulture);
            }
        }
        
        public static string IsDisplayM2Check {
            get {
                return ResourceManager.GetString("IsDisplayM2Check", resourceCulture);
            }
        }
        
        public static string IsExecute {
            get {
                return ResourceManager.GetString("IsExecute", resourceCulture);
            }
        }
        
        public static string IsExportCurrAccuData {
            get {
                return ResourceManager.GetString("IsExportCurrAccuData", resourceCulture);
            }
        }
        
        public static string isExportToDb {
            get {
                return ResourceManager.GetString("isExportToDb", resourceCulture);
            }
        }
        
        public static string IsFitDcirCap {
            get {
                return ResourceManager.GetString("IsFitDcirCap", resourceCulture);
            }
        }
        
        public static string IsFixDisable {
            get {
                return ResourceManager.GetString("IsFixDisable", resourceCulture);
            }
        }
        
        public static string IsFixFormOrCap {
            get {
                return ResourceManager.GetString("IsFixFormOrCap", resourceCulture);
            }
        }
        
        public static string IsImportantCtrlNeedPwdWhenLogined {
            get {
                return ResourceManager.GetString("IsImportantCtrlNeedPwdWhenLogined", resourceCulture);
            }
        }
        
        public static string isImportLog {
            get {
                return ResourceManager.GetString("isImportLog", resourceCulture);
            }
        }
        
        public static string isJudg {
            get {
                return ResourceManager.GetString("isJudg", resourceCulture);
            }
        }
        
        public static string isLastMove {
            get {
                return ResourceManager.GetString("isLastMove", resourceCulture);
            }
        }
        
        public static string IsMapPortionBusIndex {
            get {
                return ResourceManager.GetString("IsMapPortionBusIndex", resourceCulture);
            }
        }
        
        public static string IsMoveContinue {
            get {
                return ResourceManager.GetString("IsMoveContinue", resourceCulture);
            }
        }
        
        public static string IsMsgChlMapPortionBusIndex {
            get {
                return ResourceManager.GetString("IsMsgChlMapPortionBusIndex", resourceCulture);
            }
        }
        
        public static string IsNotNumber {
            get {
                return ResourceManager.GetString("IsNotNumber", resourceCulture);
            }
        }
        
        public static string isOk {
            get {
                return ResourceManager.GetString("isOk", resourceCulture);
            }
        }
        
        public static string isOnline {
            get {
                return ResourceManager.GetString("isOnline", resourceCulture);
            }
        }
        
        public static string IsRepeatUseBarcode {
            get {
                return ResourceManager.GetString("IsRepeatUseBarcode", resourceCulture);
            }
        }
        
        public static string IsResetContinue {
            get {
                return ResourceManager.GetString("IsResetContinue", resourceCulture);
            }
        }
        
        public static string isRetest {
            get {
                return ResourceManager.GetString("isRetest", resourceCulture);
            }
        }
        
        public static string IsRs485MapPortionBusIndex {
            get {
                return ResourceManager.GetString("IsRs485MapPortionBusIndex", resourceCulture);
            }
        }
        
        public static string IsStartZeroPointCali {
            get {
                return ResourceManager.GetString("IsStartZeroPointCali", resourceCulture);
            }
        }
        
        public static string IssuedAStartCommandFails {
            get {
                return ResourceManager.GetString("IssuedAStartCommandFails", resourceCulture);
            }
        }
        
        public static string IssuedBarcodeFailure {
            get {
                return ResourceManager.GetString("IssuedBarcodeFailure", resourceCulture);
            }
        }
        
        public static string IssuedMappingInformationFailure {
            get {
                return ResourceManager.GetString("IssuedMappingInformationFailure", resourceCulture);
            }
        }
        
        public static string IssuedProcessStepFails {
            get {
                return ResourceManager.GetString("IssuedProcessStepFails", resourceCulture);
            }
        }
        
        public static string IssuedStartupProcessStepIssuedAParameterCanNotBeEmptyPleaseObtainInformationBarCodeAndOtherProcessStep {
            get {
                return ResourceManager.GetString("IssuedStartupProcessStepIssuedAParameterCanNotBeEmptyPleaseObtainInformationBarCodeAndOtherProcessStep", resourceCulture);
            }
        }
        
        public static string IssuedSupplementaryInformationFailure {
            get {
                return ResourceManager.GetString("IssuedSupplementaryInformationFailure", resourceCulture);
            }
        }
        
        public static string IsSureChlMove {
            get {
                return ResourceManager.GetString("IsSureChlMove", resourceCulture);
            }
        }
        
        public static string IsSwipeToLogIn {
            get {
                return ResourceManager.GetString("IsSwipeToLogIn", resourceCulture);
            }
        }
        
        public static string IsTempDetectShield {
            get {
                return ResourceManager.GetString("IsTempDetectShield", resourceCulture);
            }
        }
        
        public static string isUpgradeHis {
            get {
                return ResourceManager.GetString("isUpgradeHis", resourceCulture);
            }
        }
        
        public static string IsUseDcirOffset {
            get {
                return ResourceManager.GetString("IsUseDcirOffset", resourceCulture);
            }
        }
        
        public static string IsVerify {
            get {
                return ResourceManager.GetString("IsVerify", resourceCulture);
            }
        }
        
        public static string IValueseterror {
            get {
                return ResourceManager.GetString("IValueseterror", resourceCulture);
            }
        }
        
        public static string IValuesetFail {
            get {
                return ResourceManager.GetString("IValuesetFail", resourceCulture);
            }
        }
        
        public static string JackingCylCylExtended {
            get {
                return ResourceManager.GetString("JackingCylCylExtended", resourceCulture);
            }
        }
        
        public static string JackingCylCylRetracted {
            get {
                return ResourceManager.GetString("JackingCylCylRetracted", resourceCulture);
            }
        }
        
        public static string JackingCylStatus {
            get {
                return ResourceManager.GetString("JackingCylStatus", resourceCulture);
            }
        }
        
        public static string jam {
            get {
                return ResourceManager.GetString("jam", resourceCulture);
            }
        }
        
        public static string japanese {
            get {
                return ResourceManager.GetString("japanese", resourceCulture);
            }
        }
        
        public static string JigDeviceMapping {
            get {
                return ResourceManager.GetString("JigDeviceMapping", resourceCulture);
            }
        }
        
        public static string JMReport {
            get {
                return ResourceManager.GetString("JMReport", resourceCulture);
            }
        }
        
        public static string Join {
            get {
                return ResourceManager.GetString("Join", resourceCulture);
            }
        }
        
        public static string JoinChar {
            get {
                return ResourceManager.GetString("JoinChar", resourceCulture);
            }
        }
        
        public static string JoinType {
            get {
                return ResourceManager.GetString("JoinType", resourceCulture);
            }
        }
        
        public static string JsonConfFileDataLenIsZero {
            get {
                return ResourceManager.GetString("JsonConfFileDataLenIsZero", resourceCulture);
            }
        }
        
        public static string JsonStepConvertFail {
            get {
                return ResourceManager.GetString("JsonStepConvertFail", resourceCulture);
            }
        }
        
        public static string JudgeCapValue {
            get {
                return ResourceManager.GetString("JudgeCapValue", resourceCulture);
            }
        }
        
        public static string judgeCond {
            get {
                return ResourceManager.GetString("judgeCond", resourceCulture);
            }
        }
        
        public static string JudgeCondition {
            get {
                return ResourceManager.GetString("JudgeCondition", resourceCulture);
            }
        }
        
        public static string JudgeDelay {
            get {
                return ResourceManager.GetString("JudgeDelay", resourceCulture);
            }
        }
        
        public static string JudgeFloorPrt {
            get {
                return ResourceManager.GetString("JudgeFloorPrt", resourceCulture);
            }
        }
        
        public static string JudgeFormResultIsNg {
            get {
                return ResourceManager.GetString("JudgeFormResultIsNg", resourceCulture);
            }
        }
        
        public static string judgeGUID {
            get {
                return ResourceManager.GetString("judgeGUID", resourceCulture);
            }
        }
        
        public static string JudgeIndex {
            get {
                return ResourceManager.GetString("JudgeIndex", resourceCulture);
            }
        }
        
        public static string Judgelogic {
            get {
                return ResourceManager.GetString("Judgelogic", resourceCulture);
            }
        }
        
        public static string JudgeResultForbidEmpty {
            get {
                return ResourceManager.GetString("JudgeResultForbidEmpty", resourceCulture);
            }
        }
        
        public static string JudgeStepDirHOrL {
            get {
                return ResourceManager.GetString("JudgeStepDirHOrL", resourceCulture);
            }
        }
        
        public static string JudgeValue {
            get {
                return ResourceManager.GetString("JudgeValue", resourceCulture);
            }
        }
        
        public static string JudgmentExceedsAccuracy {
            get {
                return ResourceManager.GetString("JudgmentExceedsAccuracy", resourceCulture);
            }
        }
        
        public static string judgmentTime {
            get {
                return ResourceManager.GetString("judgmentTime", resourceCulture);
            }
        }
        
        public static string JudgMessage1 {
            get {
                return ResourceManager.GetString("JudgMessage1", resourceCulture);
            }
        }
        
        public static string JudgMessage10 {
            get {
                return ResourceManager.GetString("JudgMessage10", resourceCulture);
            }
        }
        
        public static string JudgMessage2 {
            get {
                return ResourceManager.GetString("JudgMessage2", resourceCulture);
            }
        }
        
        public static string JudgMessage3 {
            get {
                return ResourceManager.GetString("JudgMessage3", resourceCulture);
            }
        }
        
        public static string JudgMessage4 {
            get {
                return ResourceManager.GetString("JudgMessage4", resourceCulture);
            }
        }
        
        public static string JudgMessage5 {
            get {
                return ResourceManager.GetString("JudgMessage5", resourceCulture);
            }
        }
        
        public static string JudgMessage6 {
            get {
                return ResourceManager.GetString("JudgMessage6", resourceCulture);
            }
        }
        
        public static string JudgMessage7 {
            get {
                return ResourceManager.GetString("JudgMessage7", resourceCulture);
            }
        }
        
        public static string JudgMessage8 {
            get {
                return ResourceManager.GetString("JudgMessage8", resourceCulture);
            }
        }
        
        public static string JudgMessage9 {
            get {
                return ResourceManager.GetString("JudgMessage9", resourceCulture);
            }
        }
        
        public static string JudgResource1 {
            get {
                return ResourceManager.GetString("JudgResource1", resourceCulture);
            }
        }
        
        public static string JudgResource2 {
            get {
                return ResourceManager.GetString("JudgResource2", resourceCulture);
            }
        }
        
        public static string JudgResource3 {
            get {
                return ResourceManager.GetString("JudgResource3", resourceCulture);
            }
        }
        
        public static string JudgResource4 {
            get {
                return ResourceManager.GetString("JudgResource4", resourceCulture);
            }
        }
        
        public static string JudgShow2 {
            get {
                return ResourceManager.GetString("JudgShow2", resourceCulture);
            }
        }
        
        public static string JudgShow3 {
            get {
                return ResourceManager.GetString("JudgShow3", resourceCulture);
            }
        }
        
        public static string JudgShow4 {
            get {
                return ResourceManager.GetString("JudgShow4", resourceCulture);
            }
        }
        
        public static string JudgShow5 {
            get {
                return ResourceManager.GetString("JudgShow5", resourceCulture);
            }
        }
        
        public static string JudgShow6 {
            get {
                return ResourceManager.GetString("JudgShow6", resourceCulture);
            }
        }
        
        public static string Jump {
            get {
                return ResourceManager.GetString("Jump", resourceCulture);
            }
        }
        
        public static string jumpAfterReset {
            get {
                return ResourceManager.GetString("jumpAfterReset", resourceCulture);
            }
        }
        
        public static string JumpCurr {
            get {
                return ResourceManager.GetString("JumpCurr", resourceCulture);
            }
        }
        
        public static string JumpHeadInfo {
            get {
                return ResourceManager.GetString("JumpHeadInfo", resourceCulture);
            }
        }
        
        public static string jumping {
            get {
                return ResourceManager.GetString("jumping", resourceCulture);
            }
        }
        
        public static string JumpLen {
            get {
                return ResourceManager.GetString("JumpLen", resourceCulture);
            }
        }
        
        public static string JumpLength {
            get {
                return ResourceManager.GetString("JumpLength", resourceCulture);
            }
        }
        
        public static string jumpLine {
            get {
                return ResourceManager.GetString("jumpLine", resourceCulture);
            }
        }
        
        public static string jumpLineNo {
            get {
                return ResourceManager.GetString("jumpLineNo", resourceCulture);
            }
        }
        
        public static string jumpNext {
            get {
                return ResourceManager.GetString("jumpNext", resourceCulture);
            }
        }
        
        public static string JumpNotTogether {
            get {
                return ResourceManager.GetString("JumpNotTogether", resourceCulture);
            }
        }
        
        public static string jumpStep {
            get {
                return ResourceManager.GetString("jumpStep", resourceCulture);
            }
        }
        
        public static string jumpStepID {
            get {
                return ResourceManager.GetString("jumpStepID", resourceCulture);
            }
        }
        
        public static string JumpToStr {
            get {
                return ResourceManager.GetString("JumpToStr", resourceCulture);
            }
        }
        
        public static string JumpType {
            get {
                return ResourceManager.GetString("JumpType", resourceCulture);
            }
        }
    }
}
