namespace Common.Resource {
    
    
    public partial class Resource1 {
        
        public static string NegaPressToolBedPrintTip35 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip35", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip36 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip36", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip4 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip4", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip5 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip5", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip6 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip6", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip7 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip7", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip8 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip8", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip9 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip9", resourceCulture);
            }
        }
        
        public static string NegativePressLogfile1 {
            get {
                return ResourceManager.GetString("NegativePressLogfile1", resourceCulture);
            }
        }
        
        public static string NetWorkMsg1Send1 {
            get {
                return ResourceManager.GetString("NetWorkMsg1Send1", resourceCulture);
            }
        }
        
        public static string NetWorkMsg1Send2 {
            get {
                return ResourceManager.GetString("NetWorkMsg1Send2", resourceCulture);
            }
        }
        
        public static string NetWorkMsg1Send3 {
            get {
                return ResourceManager.GetString("NetWorkMsg1Send3", resourceCulture);
            }
        }
        
        public static string newConnGuid {
            get {
                return ResourceManager.GetString("newConnGuid", resourceCulture);
            }
        }
        
        public static string NoArrsendclosefail {
            get {
                return ResourceManager.GetString("NoArrsendclosefail", resourceCulture);
            }
        }
        
        public static string NoCalculateType {
            get {
                return ResourceManager.GetString("NoCalculateType", resourceCulture);
            }
        }
        
        public static string noChangedStep {
            get {
                return ResourceManager.GetString("noChangedStep", resourceCulture);
            }
        }
        
        public static string noChlBarcode {
            get {
                return ResourceManager.GetString("noChlBarcode", resourceCulture);
            }
        }
        
        public static string noChlOnNewDev {
            get {
                return ResourceManager.GetString("noChlOnNewDev", resourceCulture);
            }
        }
        
        public static string noCompareValue {
            get {
                return ResourceManager.GetString("noCompareValue", resourceCulture);
            }
        }
        
        public static string noCycleParam {
            get {
                return ResourceManager.GetString("noCycleParam", resourceCulture);
            }
        }
        
        public static string noDataInMysql {
            get {
                return ResourceManager.GetString("noDataInMysql", resourceCulture);
            }
        }
        
        public static string noGARRAVEXCompareValue {
            get {
                return ResourceManager.GetString("noGARRAVEXCompareValue", resourceCulture);
            }
        }
        
        public static string noGARRAVEXGoTo {
            get {
                return ResourceManager.GetString("noGARRAVEXGoTo", resourceCulture);
            }
        }
        
        public static string noGARRAVEXOperatore {
            get {
                return ResourceManager.GetString("noGARRAVEXOperatore", resourceCulture);
            }
        }
        
        public static string nodeRepeated {
            get {
                return ResourceManager.GetString("nodeRepeated", resourceCulture);
            }
        }
        
        public static string noDetailParam {
            get {
                return ResourceManager.GetString("noDetailParam", resourceCulture);
            }
        }
        
        public static string noEnvironment {
            get {
                return ResourceManager.GetString("noEnvironment", resourceCulture);
            }
        }
        
        public static string NoExportDataTier {
            get {
                return ResourceManager.GetString("NoExportDataTier", resourceCulture);
            }
        }
        
        public static string NoGetServiceState {
            get {
                return ResourceManager.GetString("NoGetServiceState", resourceCulture);
            }
        }
        
        public static string noGoTo {
            get {
                return ResourceManager.GetString("noGoTo", resourceCulture);
            }
        }
        
        public static string NoInstallService {
            get {
                return ResourceManager.GetString("NoInstallService", resourceCulture);
            }
        }
        
        public static string NoInstallServiceExit {
            get {
                return ResourceManager.GetString("NoInstallServiceExit", resourceCulture);
            }
        }
        
        public static string noJudgeChl {
            get {
                return ResourceManager.GetString("noJudgeChl", resourceCulture);
            }
        }
        
        public static string NoLocID {
            get {
                return ResourceManager.GetString("NoLocID", resourceCulture);
            }
        }
        
        public static string noOperatore {
            get {
                return ResourceManager.GetString("noOperatore", resourceCulture);
            }
        }
        
        public static string noPlcCnd {
            get {
                return ResourceManager.GetString("noPlcCnd", resourceCulture);
            }
        }
        
        public static string noPressRate {
            get {
                return ResourceManager.GetString("noPressRate", resourceCulture);
            }
        }
        
        public static string NoSelectSig {
            get {
                return ResourceManager.GetString("NoSelectSig", resourceCulture);
            }
        }
        
        public static string NoSelectWriteCmd {
            get {
                return ResourceManager.GetString("NoSelectWriteCmd", resourceCulture);
            }
        }
        
        public static string NoSetFixFormOrCap {
            get {
                return ResourceManager.GetString("NoSetFixFormOrCap", resourceCulture);
            }
        }
        
        public static string NoSetFull {
            get {
                return ResourceManager.GetString("NoSetFull", resourceCulture);
            }
        }
        
        public static string noSmbusCompareValue {
            get {
                return ResourceManager.GetString("noSmbusCompareValue", resourceCulture);
            }
        }
        
        public static string noSmbusGoTo {
            get {
                return ResourceManager.GetString("noSmbusGoTo", resourceCulture);
            }
        }
        
        public static string noSmbusOperatore {
            get {
                return ResourceManager.GetString("noSmbusOperatore", resourceCulture);
            }
        }
        
        public static string NoStartServiceExit {
            get {
                return ResourceManager.GetString("NoStartServiceExit", resourceCulture);
            }
        }
        
        public static string noStepPath {
            get {
                return ResourceManager.GetString("noStepPath", resourceCulture);
            }
        }
        
        public static string noSupport {
            get {
                return ResourceManager.GetString("noSupport", resourceCulture);
            }
        }
        
        public static string NotCurrTest {
            get {
                return ResourceManager.GetString("NotCurrTest", resourceCulture);
            }
        }
        
        public static string noTempData {
            get {
                return ResourceManager.GetString("noTempData", resourceCulture);
            }
        }
        
        public static string noTempRate {
            get {
                return ResourceManager.GetString("noTempRate", resourceCulture);
            }
        }
        
        public static string notEnable {
            get {
                return ResourceManager.GetString("notEnable", resourceCulture);
            }
        }
        
        public static string NotExistFileCannotUninstall {
            get {
                return ResourceManager.GetString("NotExistFileCannotUninstall", resourceCulture);
            }
        }
        
        public static string NotExistServiceCannotStart {
            get {
                return ResourceManager.GetString("NotExistServiceCannotStart", resourceCulture);
            }
        }
        
        public static string NotExistServiceCannotStop {
            get {
                return ResourceManager.GetString("NotExistServiceCannotStop", resourceCulture);
            }
        }
        
        public static string NotExistServiceCannotUninstall {
            get {
                return ResourceManager.GetString("NotExistServiceCannotUninstall", resourceCulture);
            }
        }
        
        public static string NotExistTray {
            get {
                return ResourceManager.GetString("NotExistTray", resourceCulture);
            }
        }
        
        public static string NotFoundServer {
            get {
                return ResourceManager.GetString("NotFoundServer", resourceCulture);
            }
        }
        
        public static string notFountFixGarvimexIP {
            get {
                return ResourceManager.GetString("notFountFixGarvimexIP", resourceCulture);
            }
        }
        
        public static string noThrowParam {
            get {
                return ResourceManager.GetString("noThrowParam", resourceCulture);
            }
        }
        
        public static string notInMsgList {
            get {
                return ResourceManager.GetString("notInMsgList", resourceCulture);
            }
        }
        
        public static string NoToolCali {
            get {
                return ResourceManager.GetString("NoToolCali", resourceCulture);
            }
        }
        
        public static string Notraysendclosefail {
            get {
                return ResourceManager.GetString("Notraysendclosefail", resourceCulture);
            }
        }
        
        public static string NotSet {
            get {
                return ResourceManager.GetString("NotSet", resourceCulture);
            }
        }
        
        public static string NotStartChlDoNotUpdateDataBase {
            get {
                return ResourceManager.GetString("NotStartChlDoNotUpdateDataBase", resourceCulture);
            }
        }
        
        public static string NotSupportAddrTypeAnalys {
            get {
                return ResourceManager.GetString("NotSupportAddrTypeAnalys", resourceCulture);
            }
        }
        
        public static string NotSupportCalcMode {
            get {
                return ResourceManager.GetString("NotSupportCalcMode", resourceCulture);
            }
        }
        
        public static string NotSupportDataType {
            get {
                return ResourceManager.GetString("NotSupportDataType", resourceCulture);
            }
        }
        
        public static string NotSupportedDevType {
            get {
                return ResourceManager.GetString("NotSupportedDevType", resourceCulture);
            }
        }
        
        public static string NotSupportFileVer {
            get {
                return ResourceManager.GetString("NotSupportFileVer", resourceCulture);
            }
        }
        
        public static string NotSupportJobStepVer {
            get {
                return ResourceManager.GetString("NotSupportJobStepVer", resourceCulture);
            }
        }
        
        public static string NotSupportUpgradesFileVer {
            get {
                return ResourceManager.GetString("NotSupportUpgradesFileVer", resourceCulture);
            }
        }
        
        public static string notValidHexString {
            get {
                return ResourceManager.GetString("notValidHexString", resourceCulture);
            }
        }
        
        public static string noVoltRate {
            get {
                return ResourceManager.GetString("noVoltRate", resourceCulture);
            }
        }
        
        public static string noWaterValue {
            get {
                return ResourceManager.GetString("noWaterValue", resourceCulture);
            }
        }
        
        public static string NumberOfAuxiliaryChannelCaliSegmentsNumberLowerComputerChl {
            get {
                return ResourceManager.GetString("NumberOfAuxiliaryChannelCaliSegmentsNumberLowerComputerChl", resourceCulture);
            }
        }
        
        public static string NumberOfErrorRetests {
            get {
                return ResourceManager.GetString("NumberOfErrorRetests", resourceCulture);
            }
        }
        
        public static string NumberOfErrorRetestsCount {
            get {
                return ResourceManager.GetString("NumberOfErrorRetestsCount", resourceCulture);
            }
        }
        
        public static string ObtainingStartTimeChannelAcquisitionFailedTestId {
            get {
                return ResourceManager.GetString("ObtainingStartTimeChannelAcquisitionFailedTestId", resourceCulture);
            }
        }
        
        public static string ObtainTheShuntImpedanceSuccessfullyTheValueIs {
            get {
                return ResourceManager.GetString("ObtainTheShuntImpedanceSuccessfullyTheValueIs", resourceCulture);
            }
        }
        
        public static string occurerror {
            get {
                return ResourceManager.GetString("occurerror", resourceCulture);
            }
        }
        
        public static string onekeyVacuumDelay {
            get {
                return ResourceManager.GetString("onekeyVacuumDelay", resourceCulture);
            }
        }
        
        public static string onekeyVacuumDelayFormatErr {
            get {
                return ResourceManager.GetString("onekeyVacuumDelayFormatErr", resourceCulture);
            }
        }
        
        public static string onlineExcept {
            get {
                return ResourceManager.GetString("onlineExcept", resourceCulture);
            }
        }
        
        public static string OnOffTestNotExist {
            get {
                return ResourceManager.GetString("OnOffTestNotExist", resourceCulture);
            }
        }
        
        public static string openAuxDataFailed {
            get {
                return ResourceManager.GetString("openAuxDataFailed", resourceCulture);
            }
        }
        
        public static string OpenCurrPrtTestSendStep {
            get {
                return ResourceManager.GetString("OpenCurrPrtTestSendStep", resourceCulture);
            }
        }
        
        public static string openFileFailed {
            get {
                return ResourceManager.GetString("openFileFailed", resourceCulture);
            }
        }
        
        public static string openNdcDataFailMsg {
            get {
                return ResourceManager.GetString("openNdcDataFailMsg", resourceCulture);
            }
        }
        
        public static string openNdcFailed {
            get {
                return ResourceManager.GetString("openNdcFailed", resourceCulture);
            }
        }
        
        public static string optStation {
            get {
                return ResourceManager.GetString("optStation", resourceCulture);
            }
        }
        
        public static string outofRange {
            get {
                return ResourceManager.GetString("outofRange", resourceCulture);
            }
        }
        
        public static string OutputStatMdfText1 {
            get {
                return ResourceManager.GetString("OutputStatMdfText1", resourceCulture);
            }
        }
        
        public static string OutputStatMdfText2 {
            get {
                return ResourceManager.GetString("OutputStatMdfText2", resourceCulture);
            }
        }
        
        public static string PackData {
            get {
                return ResourceManager.GetString("PackData", resourceCulture);
            }
        }
        
        public static string paramEmpty {
            get {
                return ResourceManager.GetString("paramEmpty", resourceCulture);
            }
        }
        
        public static string ParamFormatErr {
            get {
                return ResourceManager.GetString("ParamFormatErr", resourceCulture);
            }
        }
        
        public static string ParamFormatNotInteger {
            get {
                return ResourceManager.GetString("ParamFormatNotInteger", resourceCulture);
            }
        }
        
        public static string paramUploadFailed {
            get {
                return ResourceManager.GetString("paramUploadFailed", resourceCulture);
            }
        }
        
        public static string ParaValueErr {
            get {
                return ResourceManager.GetString("ParaValueErr", resourceCulture);
            }
        }
        
        public static string pathCharErr {
            get {
                return ResourceManager.GetString("pathCharErr", resourceCulture);
            }
        }
        
        public static string pathDonotExist {
            get {
                return ResourceManager.GetString("pathDonotExist", resourceCulture);
            }
        }
        
        public static string pathNotExistHLDir {
            get {
                return ResourceManager.GetString("pathNotExistHLDir", resourceCulture);
            }
        }
        
        public static string PathNotExistOrInValid {
            get {
                return ResourceManager.GetString("PathNotExistOrInValid", resourceCulture);
            }
        }
        
        public static string pathNotExistSPOTCHECK {
            get {
                return ResourceManager.GetString("pathNotExistSPOTCHECK", resourceCulture);
            }
        }
        
        public static string PlatCap {
            get {
                return ResourceManager.GetString("PlatCap", resourceCulture);
            }
        }
        
        public static string platCount {
            get {
                return ResourceManager.GetString("platCount", resourceCulture);
            }
        }
        
        public static string PlatTime {
            get {
                return ResourceManager.GetString("PlatTime", resourceCulture);
            }
        }
        
        public static string platVoltLargeThanRange {
            get {
                return ResourceManager.GetString("platVoltLargeThanRange", resourceCulture);
            }
        }
        
        public static string plcAddressErr {
            get {
                return ResourceManager.GetString("plcAddressErr", resourceCulture);
            }
        }
        
        public static string plcConnectFailed {
            get {
                return ResourceManager.GetString("plcConnectFailed", resourceCulture);
            }
        }
        
        public static string plcConnectSuccess {
            get {
                return ResourceManager.GetString("plcConnectSuccess", resourceCulture);
            }
        }
        
        public static string plcDcirResult {
            get {
                return ResourceManager.GetString("plcDcirResult", resourceCulture);
            }
        }
        
        public static string plcDI {
            get {
                return ResourceManager.GetString("plcDI", resourceCulture);
            }
        }
        
        public static string plcDV {
            get {
                return ResourceManager.GetString("plcDV", resourceCulture);
            }
        }
        
        public static string plcErrReturn {
            get {
                return ResourceManager.GetString("plcErrReturn", resourceCulture);
            }
        }
        
        public static string plcI1 {
            get {
                return ResourceManager.GetString("plcI1", resourceCulture);
            }
        }
        
        public static string PlcPreTestErr {
            get {
                return ResourceManager.GetString("PlcPreTestErr", resourceCulture);
            }
        }
        
        public static string PlcReadRepeatName {
            get {
                return ResourceManager.GetString("PlcReadRepeatName", resourceCulture);
            }
        }
        
        public static string PLCStatusAddressIsEmpty {
            get {
                return ResourceManager.GetString("PLCStatusAddressIsEmpty", resourceCulture);
            }
        }
        
        public static string plcV1 {
            get {
                return ResourceManager.GetString("plcV1", resourceCulture);
            }
        }
        
        public static string plcV2 {
            get {
                return ResourceManager.GetString("plcV2", resourceCulture);
            }
        }
        
        public static string PlcWriteLevelIndexNotExist {
            get {
                return ResourceManager.GetString("PlcWriteLevelIndexNotExist", resourceCulture);
            }
        }
        
        public static string PlcWriteRepeatName {
            get {
                return ResourceManager.GetString("PlcWriteRepeatName", resourceCulture);
            }
        }
        
        public static string pleaseInputUNumber {
            get {
                return ResourceManager.GetString("pleaseInputUNumber", resourceCulture);
            }
        }
        
        public static string PleaseStartupSoftwareOnWin10OrLater {
            get {
                return ResourceManager.GetString("PleaseStartupSoftwareOnWin10OrLater", resourceCulture);
            }
        }
        
        public static string pleaseUse {
            get {
                return ResourceManager.GetString("pleaseUse", resourceCulture);
            }
        }
        
        public static string PortRepeatSet {
            get {
                return ResourceManager.GetString("PortRepeatSet", resourceCulture);
            }
        }
        
        public static string PostCaliResultFail {
            get {
                return ResourceManager.GetString("PostCaliResultFail", resourceCulture);
            }
        }
        
        public static string powerCaliStatusUndefined {
            get {
                return ResourceManager.GetString("powerCaliStatusUndefined", resourceCulture);
            }
        }
        
        public static string PPMLogis1Send1 {
            get {
                return ResourceManager.GetString("PPMLogis1Send1", resourceCulture);
            }
        }
        
        public static string predictDay {
            get {
                return ResourceManager.GetString("predictDay", resourceCulture);
            }
        }
        
        public static string predictHour {
            get {
                return ResourceManager.GetString("predictHour", resourceCulture);
            }
        }
        
        public static string PrePressTempSendFail {
            get {
                return ResourceManager.GetString("PrePressTempSendFail", resourceCulture);
            }
        }
        
        public static string pressureCountEachChl {
            get {
                return ResourceManager.GetString("pressureCountEachChl", resourceCulture);
            }
        }
        
        public static string pressureMaped {
            get {
                return ResourceManager.GetString("pressureMaped", resourceCulture);
            }
        }
        
        public static string PreTestChlNotExist {
            get {
                return ResourceManager.GetString("PreTestChlNotExist", resourceCulture);
            }
        }
        
        public static string pretestExportAfterTestStatusChanged {
            get {
                return ResourceManager.GetString("pretestExportAfterTestStatusChanged", resourceCulture);
            }
        }
        
        public static string pretestExportFailFormat {
            get {
                return ResourceManager.GetString("pretestExportFailFormat", resourceCulture);
            }
        }
        
        public static string PreTestFailedChl {
            get {
                return ResourceManager.GetString("PreTestFailedChl", resourceCulture);
            }
        }
        
        public static string PreTestI1Failed {
            get {
                return ResourceManager.GetString("PreTestI1Failed", resourceCulture);
            }
        }
        
        public static string PreTestI2Failed {
            get {
                return ResourceManager.GetString("PreTestI2Failed", resourceCulture);
            }
        }
        
        public static string PreTestIDFailed {
            get {
                return ResourceManager.GetString("PreTestIDFailed", resourceCulture);
            }
        }
        
        public static string PreTestNdcFailed {
            get {
                return ResourceManager.GetString("PreTestNdcFailed", resourceCulture);
            }
        }
        
        public static string PretestNgNotStartChl {
            get {
                return ResourceManager.GetString("PretestNgNotStartChl", resourceCulture);
            }
        }
        
        public static string PreTestV1Failed {
            get {
                return ResourceManager.GetString("PreTestV1Failed", resourceCulture);
            }
        }
        
        public static string PreTestV2Failed {
            get {
                return ResourceManager.GetString("PreTestV2Failed", resourceCulture);
            }
        }
        
        public static string PreTestVoltChangeFailed {
            get {
                return ResourceManager.GetString("PreTestVoltChangeFailed", resourceCulture);
            }
        }
        
        public static string PreventTypeHitExcept {
            get {
                return ResourceManager.GetString("PreventTypeHitExcept", resourceCulture);
            }
        }
        
        public static string ProcessStepTheContentIsLessThanTheNumberOfColumns1 {
            get {
                return ResourceManager.GetString("ProcessStepTheContentIsLessThanTheNumberOfColumns1", resourceCulture);
            }
        }
        
        public static string ProtoType {
            get {
                return ResourceManager.GetString("ProtoType", resourceCulture);
            }
        }
        
        public static string prtCount {
            get {
                return ResourceManager.GetString("prtCount", resourceCulture);
            }
        }
        
        public static string prtReasion {
            get {
                return ResourceManager.GetString("prtReasion", resourceCulture);
            }
        }
        
        public static string PtInterface1LogDPT1 {
            get {
                return ResourceManager.GetString("PtInterface1LogDPT1", resourceCulture);
            }
        }
        
        public static string PTNumColumnWrong {
            get {
                return ResourceManager.GetString("PTNumColumnWrong", resourceCulture);
            }
        }
        
        public static string PulseCountInvalid {
            get {
                return ResourceManager.GetString("PulseCountInvalid", resourceCulture);
            }
        }
        
        public static string PulseMaxMinLimit {
            get {
                return ResourceManager.GetString("PulseMaxMinLimit", resourceCulture);
            }
        }
        
        public static string pulseOutofRange {
            get {
                return ResourceManager.GetString("pulseOutofRange", resourceCulture);
            }
        }
        
        public static string PulseTimeMustGreaterZero {
            get {
                return ResourceManager.GetString("PulseTimeMustGreaterZero", resourceCulture);
            }
        }
        
        public static string PulseTimeZero {
            get {
                return ResourceManager.GetString("PulseTimeZero", resourceCulture);
            }
        }
        
        public static string PValue {
            get {
                return ResourceManager.GetString("PValue", resourceCulture);
            }
        }
        
        public static string QccupyReleaseFailedEndAdjus {
            get {
                return ResourceManager.GetString("QccupyReleaseFailedEndAdjus", resourceCulture);
            }
        }
        
        public static string QueryBusIndexMapInfoFail {
            get {
                return ResourceManager.GetString("QueryBusIndexMapInfoFail", resourceCulture);
            }
        }
        
        public static string queryLockChlErrMsgTipFromat1 {
            get {
                return ResourceManager.GetString("queryLockChlErrMsgTipFromat1", resourceCulture);
            }
        }
        
        public static string queryZeroCaliFailFormat {
            get {
                return ResourceManager.GetString("queryZeroCaliFailFormat", resourceCulture);
            }
        }
        
        public static string RandomMaxEmpty {
            get {
                return ResourceManager.GetString("RandomMaxEmpty", resourceCulture);
            }
        }
        
        public static string RandomMinEmpty {
            get {
                return ResourceManager.GetString("RandomMinEmpty", resourceCulture);
            }
        }
        
        public static string Range {
            get {
                return ResourceManager.GetString("Range", resourceCulture);
            }
        }
        
        public static string rangeCount {
            get {
                return ResourceManager.GetString("rangeCount", resourceCulture);
            }
        }
        
        public static string rangeNotExit {
            get {
                return ResourceManager.GetString("rangeNotExit", resourceCulture);
            }
        }
        
        public static string RangeSetTheShuntImpedanceSuccessfully {
            get {
                return ResourceManager.GetString("RangeSetTheShuntImpedanceSuccessfully", resourceCulture);
            }
        }
        
        public static string RangeSettingTheShuntImpedanceFailed {
            get {
                return ResourceManager.GetString("RangeSettingTheShuntImpedanceFailed", resourceCulture);
            }
        }
        
        public static string readCurrTempboxConfigFailed {
            get {
                return ResourceManager.GetString("readCurrTempboxConfigFailed", resourceCulture);
            }
        }
        
        public static string ReadFunNameRepeat {
            get {
                return ResourceManager.GetString("ReadFunNameRepeat", resourceCulture);
            }
        }
        
        public static string readGetData {
            get {
                return ResourceManager.GetString("readGetData", resourceCulture);
            }
        }
        
        public static string readKbValFinal {
            get {
                return ResourceManager.GetString("readKbValFinal", resourceCulture);
            }
        }
        
        public static string readPlcConnectFailed {
            get {
                return ResourceManager.GetString("readPlcConnectFailed", resourceCulture);
            }
        }
        
        public static string readPlcHeartFailed {
            get {
                return ResourceManager.GetString("readPlcHeartFailed", resourceCulture);
            }
        }
        
        public static string readStepTypeErr {
            get {
                return ResourceManager.GetString("readStepTypeErr", resourceCulture);
            }
        }
        
        public static string ReadsTheFirstProcessStepOfTheProcessStepNumberIsMalformed {
            get {
                return ResourceManager.GetString("ReadsTheFirstProcessStepOfTheProcessStepNumberIsMalformed", resourceCulture);
            }
        }
        
        public static string receivedInfo {
            get {
                return ResourceManager.GetString("receivedInfo", resourceCulture);
            }
        }
        
        public static string receivepackcount {
            get {
                return ResourceManager.GetString("receivepackcount", resourceCulture);
            }
        }
        
        public static string recordCount {
            get {
                return ResourceManager.GetString("recordCount", resourceCulture);
            }
        }
        
        public static string RecordCountCanNotLargeThan {
            get {
                return ResourceManager.GetString("RecordCountCanNotLargeThan", resourceCulture);
            }
        }
        
        public static string recordfieldnull {
            get {
                return ResourceManager.GetString("recordfieldnull", resourceCulture);
            }
        }
        
        public static string RecordParamNotExist {
            get {
                return ResourceManager.GetString("RecordParamNotExist", resourceCulture);
            }
        }
        
        public static string recoverTask {
            get {
                return ResourceManager.GetString("recoverTask", resourceCulture);
            }
        }
        
        public static string RecoveryFinishFailedDev {
            get {
                return ResourceManager.GetString("RecoveryFinishFailedDev", resourceCulture);
            }
        }
        
        public static string regeditWillTimeOut {
            get {
                return ResourceManager.GetString("regeditWillTimeOut", resourceCulture);
            }
        }
        
        public static string regionMesErrTipFormat1 {
            get {
                return ResourceManager.GetString("regionMesErrTipFormat1", resourceCulture);
            }
        }
        
        public static string regionMesErrTipFormat2 {
            get {
                return ResourceManager.GetString("regionMesErrTipFormat2", resourceCulture);
            }
        }
        
        public static string regionMesErrTipFormat3 {
            get {
                return ResourceManager.GetString("regionMesErrTipFormat3", resourceCulture);
            }
        }
        
        public static string RegisterMustAllBeType {
            get {
                return ResourceManager.GetString("RegisterMustAllBeType", resourceCulture);
            }
        }
        
        public static string RenameDeviceCanNotBeEmpty {
            get {
                return ResourceManager.GetString("RenameDeviceCanNotBeEmpty", resourceCulture);
            }
        }
        
        public static string RenameFixCanNotBeEmpty {
            get {
                return ResourceManager.GetString("RenameFixCanNotBeEmpty", resourceCulture);
            }
        }
        
        public static string RepeatFieldName {
            get {
                return ResourceManager.GetString("RepeatFieldName", resourceCulture);
            }
        }
        
        public static string RepeatMessageName {
            get {
                return ResourceManager.GetString("RepeatMessageName", resourceCulture);
            }
        }
        
        public static string RepeatName {
            get {
                return ResourceManager.GetString("RepeatName", resourceCulture);
            }
        }
        
        public static string RepeatVarName {
            get {
                return ResourceManager.GetString("RepeatVarName", resourceCulture);
            }
        }
        
        public static string reportApiAnalysisComplete {
            get {
                return ResourceManager.GetString("reportApiAnalysisComplete", resourceCulture);
            }
        }
        
        public static string reportApiConfigIpErr {
            get {
                return ResourceManager.GetString("reportApiConfigIpErr", resourceCulture);
            }
        }
        
        public static string reportApiResponseComplete {
            get {
                return ResourceManager.GetString("reportApiResponseComplete", resourceCulture);
            }
        }
        
        public static string ReqHeadSeq {
            get {
                return ResourceManager.GetString("ReqHeadSeq", resourceCulture);
            }
        }
        
        public static string ReqTailSeq {
            get {
                return ResourceManager.GetString("ReqTailSeq", resourceCulture);
            }
        }
        
        public static string ResendProcess1 {
            get {
                return ResourceManager.GetString("ResendProcess1", resourceCulture);
            }
        }
        
        public static string ResendProcess2 {
            get {
                return ResourceManager.GetString("ResendProcess2", resourceCulture);
            }
        }
        
        public static string ResendProcess3 {
            get {
                return ResourceManager.GetString("ResendProcess3", resourceCulture);
            }
        }
        
        public static string ResendProcess4 {
            get {
                return ResourceManager.GetString("ResendProcess4", resourceCulture);
            }
        }
        
        public static string ResendProcessFailure {
            get {
                return ResourceManager.GetString("ResendProcessFailure", resourceCulture);
            }
        }
        
        public static string ResendProcessType {
            get {
                return ResourceManager.GetString("ResendProcessType", resourceCulture);
            }
        }
        
        public static string ResetStepNonsupportParamChangeErr {
            get {
                return ResourceManager.GetString("ResetStepNonsupportParamChangeErr", resourceCulture);
            }
        }
        
        public static string ResNumException {
            get {
                return ResourceManager.GetString("ResNumException", resourceCulture);
            }
        }
        
        public static string restartSvrFailed {
            get {
                return ResourceManager.GetString("restartSvrFailed", resourceCulture);
            }
        }
        
        public static string ResultExport {
            get {
                return ResourceManager.GetString("ResultExport", resourceCulture);
            }
        }
        
        public static string resultUploadFailed {
            get {
                return ResourceManager.GetString("resultUploadFailed", resourceCulture);
            }
        }
        
        public static string RevSendResEmpty {
            get {
                return ResourceManager.GetString("RevSendResEmpty", resourceCulture);
            }
        }
        
        public static string RoundErrorRetestEnds {
            get {
                return ResourceManager.GetString("RoundErrorRetestEnds", resourceCulture);
            }
        }
        
        public static string RoundOfTestingTakesTime {
            get {
                return ResourceManager.GetString("RoundOfTestingTakesTime", resourceCulture);
            }
        }
        
        public static string RowCustomNameEmpty {
            get {
                return ResourceManager.GetString("RowCustomNameEmpty", resourceCulture);
            }
        }
        
        public static string RowCustomTypeEmpty {
            get {
                return ResourceManager.GetString("RowCustomTypeEmpty", resourceCulture);
            }
        }
        
        public static string rowEmpty {
            get {
                return ResourceManager.GetString("rowEmpty", resourceCulture);
            }
        }
        
        public static string rowEmptyTime {
            get {
                return ResourceManager.GetString("rowEmptyTime", resourceCulture);
            }
        }
        
        public static string RowFunNameNotExist {
            get {
                return ResourceManager.GetString("RowFunNameNotExist", resourceCulture);
            }
        }
        
        public static string RowIfCndExtParamSetEmpty {
            get {
                return ResourceManager.GetString("RowIfCndExtParamSetEmpty", resourceCulture);
            }
        }
        
        public static string RowIfCndNoSetExtParamJudge {
            get {
                return ResourceManager.GetString("RowIfCndNoSetExtParamJudge", resourceCulture);
            }
        }
        
        public static string RowNotSetPostParam {
            get {
                return ResourceManager.GetString("RowNotSetPostParam", resourceCulture);
            }
        }
        
        public static string rowTimeNotNumber {
            get {
                return ResourceManager.GetString("rowTimeNotNumber", resourceCulture);
            }
        }
        
        public static string rowValueEmpty {
            get {
                return ResourceManager.GetString("rowValueEmpty", resourceCulture);
            }
        }
        
        public static string RS485HasTheSameBusSerialNumber {
            get {
                return ResourceManager.GetString("RS485HasTheSameBusSerialNumber", resourceCulture);
            }
        }
        
        public static string RunGetBatteryInfo {
            get {
                return ResourceManager.GetString("RunGetBatteryInfo", resourceCulture);
            }
        }
    }
}
