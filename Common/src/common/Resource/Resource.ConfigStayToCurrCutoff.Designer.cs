namespace Common.Resource {
    using System;
    
    
    public partial class Resource {
        
        public static string ConfigStayText2 {
            get {
                return ResourceManager.GetString("ConfigStayText2", resourceCulture);
            }
        }
        
        public static string ConfigStayText21 {
            get {
                return ResourceManager.GetString("ConfigStayText21", resourceCulture);
            }
        }
        
        public static string ConfigStayText22 {
            get {
                return ResourceManager.GetString("ConfigStayText22", resourceCulture);
            }
        }
        
        public static string ConfigStayText23 {
            get {
                return ResourceManager.GetString("ConfigStayText23", resourceCulture);
            }
        }
        
        public static string ConfigStayText24 {
            get {
                return ResourceManager.GetString("ConfigStayText24", resourceCulture);
            }
        }
        
        public static string ConfigStayText26 {
            get {
                return ResourceManager.GetString("ConfigStayText26", resourceCulture);
            }
        }
        
        public static string ConfigStayText28 {
            get {
                return ResourceManager.GetString("ConfigStayText28", resourceCulture);
            }
        }
        
        public static string ConfigStayText29 {
            get {
                return ResourceManager.GetString("ConfigStayText29", resourceCulture);
            }
        }
        
        public static string ConfigStayText3 {
            get {
                return ResourceManager.GetString("ConfigStayText3", resourceCulture);
            }
        }
        
        public static string ConfigStayText30 {
            get {
                return ResourceManager.GetString("ConfigStayText30", resourceCulture);
            }
        }
        
        public static string ConfigStayText31 {
            get {
                return ResourceManager.GetString("ConfigStayText31", resourceCulture);
            }
        }
        
        public static string ConfigStayText32 {
            get {
                return ResourceManager.GetString("ConfigStayText32", resourceCulture);
            }
        }
        
        public static string ConfigStayText4 {
            get {
                return ResourceManager.GetString("ConfigStayText4", resourceCulture);
            }
        }
        
        public static string ConfigStayText5 {
            get {
                return ResourceManager.GetString("ConfigStayText5", resourceCulture);
            }
        }
        
        public static string ConfigStayText6 {
            get {
                return ResourceManager.GetString("ConfigStayText6", resourceCulture);
            }
        }
        
        public static string ConfigStayText7 {
            get {
                return ResourceManager.GetString("ConfigStayText7", resourceCulture);
            }
        }
        
        public static string ConfigStayText8 {
            get {
                return ResourceManager.GetString("ConfigStayText8", resourceCulture);
            }
        }
        
        public static string ConfigStayText9 {
            get {
                return ResourceManager.GetString("ConfigStayText9", resourceCulture);
            }
        }
        
        public static string ConfigStayTotalLockText {
            get {
                return ResourceManager.GetString("ConfigStayTotalLockText", resourceCulture);
            }
        }
        
        public static string configTemp {
            get {
                return ResourceManager.GetString("configTemp", resourceCulture);
            }
        }
        
        public static string configUploadParam {
            get {
                return ResourceManager.GetString("configUploadParam", resourceCulture);
            }
        }
        
        public static string ConfigureDevicID {
            get {
                return ResourceManager.GetString("ConfigureDevicID", resourceCulture);
            }
        }
        
        public static string ConfigWcfShow1 {
            get {
                return ResourceManager.GetString("ConfigWcfShow1", resourceCulture);
            }
        }
        
        public static string ConfigWcfShow2 {
            get {
                return ResourceManager.GetString("ConfigWcfShow2", resourceCulture);
            }
        }
        
        public static string ConfigWcfShow3 {
            get {
                return ResourceManager.GetString("ConfigWcfShow3", resourceCulture);
            }
        }
        
        public static string ConfigWcfText1 {
            get {
                return ResourceManager.GetString("ConfigWcfText1", resourceCulture);
            }
        }
        
        public static string ConfigWcfText2 {
            get {
                return ResourceManager.GetString("ConfigWcfText2", resourceCulture);
            }
        }
        
        public static string ConfigWcfText3 {
            get {
                return ResourceManager.GetString("ConfigWcfText3", resourceCulture);
            }
        }
        
        public static string ConfigWcfText4 {
            get {
                return ResourceManager.GetString("ConfigWcfText4", resourceCulture);
            }
        }
        
        public static string ConfigWcfText5 {
            get {
                return ResourceManager.GetString("ConfigWcfText5", resourceCulture);
            }
        }
        
        public static string ConfigWcfText6 {
            get {
                return ResourceManager.GetString("ConfigWcfText6", resourceCulture);
            }
        }
        
        public static string ConfigWcfText7 {
            get {
                return ResourceManager.GetString("ConfigWcfText7", resourceCulture);
            }
        }
        
        public static string confirm {
            get {
                return ResourceManager.GetString("confirm", resourceCulture);
            }
        }
        
        public static string confirmStop {
            get {
                return ResourceManager.GetString("confirmStop", resourceCulture);
            }
        }
        
        public static string confirmStopTest {
            get {
                return ResourceManager.GetString("confirmStopTest", resourceCulture);
            }
        }
        
        public static string confParamEmpty {
            get {
                return ResourceManager.GetString("confParamEmpty", resourceCulture);
            }
        }
        
        public static string connect {
            get {
                return ResourceManager.GetString("connect", resourceCulture);
            }
        }
        
        public static string ConnectAmeterException {
            get {
                return ResourceManager.GetString("ConnectAmeterException", resourceCulture);
            }
        }
        
        public static string ConnectAmeterFailed {
            get {
                return ResourceManager.GetString("ConnectAmeterFailed", resourceCulture);
            }
        }
        
        public static string ConnectAmeterSerialPort {
            get {
                return ResourceManager.GetString("ConnectAmeterSerialPort", resourceCulture);
            }
        }
        
        public static string ConnectAmeterSuccessed {
            get {
                return ResourceManager.GetString("ConnectAmeterSuccessed", resourceCulture);
            }
        }
        
        public static string connectBatCount {
            get {
                return ResourceManager.GetString("connectBatCount", resourceCulture);
            }
        }
        
        public static string connectConf {
            get {
                return ResourceManager.GetString("connectConf", resourceCulture);
            }
        }
        
        public static string connectDevToNewSvr {
            get {
                return ResourceManager.GetString("connectDevToNewSvr", resourceCulture);
            }
        }
        
        public static string connectDevToNewSvr2 {
            get {
                return ResourceManager.GetString("connectDevToNewSvr2", resourceCulture);
            }
        }
        
        public static string connected {
            get {
                return ResourceManager.GetString("connected", resourceCulture);
            }
        }
        
        public static string connected1230 {
            get {
                return ResourceManager.GetString("connected1230", resourceCulture);
            }
        }
        
        public static string Connectfail {
            get {
                return ResourceManager.GetString("Connectfail", resourceCulture);
            }
        }
        
        public static string ConnectingConverterDev {
            get {
                return ResourceManager.GetString("ConnectingConverterDev", resourceCulture);
            }
        }
        
        public static string ConnectionDisconnected {
            get {
                return ResourceManager.GetString("ConnectionDisconnected", resourceCulture);
            }
        }
        
        public static string ConnectionScanGunFailed {
            get {
                return ResourceManager.GetString("ConnectionScanGunFailed", resourceCulture);
            }
        }
        
        public static string connectserver {
            get {
                return ResourceManager.GetString("connectserver", resourceCulture);
            }
        }
        
        public static string connectserverfail {
            get {
                return ResourceManager.GetString("connectserverfail", resourceCulture);
            }
        }
        
        public static string ConnectTest {
            get {
                return ResourceManager.GetString("ConnectTest", resourceCulture);
            }
        }
        
        public static string ConnectToUpdateServer {
            get {
                return ResourceManager.GetString("ConnectToUpdateServer", resourceCulture);
            }
        }
        
        public static string connectWcsFailed {
            get {
                return ResourceManager.GetString("connectWcsFailed", resourceCulture);
            }
        }
        
        public static string connFtp {
            get {
                return ResourceManager.GetString("connFtp", resourceCulture);
            }
        }
        
        public static string connStatusSendPeriod {
            get {
                return ResourceManager.GetString("connStatusSendPeriod", resourceCulture);
            }
        }
        
        public static string connSuccess {
            get {
                return ResourceManager.GetString("connSuccess", resourceCulture);
            }
        }
        
        public static string constant {
            get {
                return ResourceManager.GetString("constant", resourceCulture);
            }
        }
        
        public static string ConstantCurrentValue {
            get {
                return ResourceManager.GetString("ConstantCurrentValue", resourceCulture);
            }
        }
        
        public static string ConstantCurrStepLimitCurr {
            get {
                return ResourceManager.GetString("ConstantCurrStepLimitCurr", resourceCulture);
            }
        }
        
        public static string ConstantVoltStepLimitVolt {
            get {
                return ResourceManager.GetString("ConstantVoltStepLimitVolt", resourceCulture);
            }
        }
        
        public static string ConstomVarUnpackFail {
            get {
                return ResourceManager.GetString("ConstomVarUnpackFail", resourceCulture);
            }
        }
        
        public static string ContactIR {
            get {
                return ResourceManager.GetString("ContactIR", resourceCulture);
            }
        }
        
        public static string ContainNegativeSign {
            get {
                return ResourceManager.GetString("ContainNegativeSign", resourceCulture);
            }
        }
        
        public static string ContainsTheSameTaskCannotInsert {
            get {
                return ResourceManager.GetString("ContainsTheSameTaskCannotInsert", resourceCulture);
            }
        }
        
        public static string content {
            get {
                return ResourceManager.GetString("content", resourceCulture);
            }
        }
        
        public static string contentEmpty {
            get {
                return ResourceManager.GetString("contentEmpty", resourceCulture);
            }
        }
        
        public static string ContentFormatBuf {
            get {
                return ResourceManager.GetString("ContentFormatBuf", resourceCulture);
            }
        }
        
        public static string continRangeGetPreCurve {
            get {
                return ResourceManager.GetString("continRangeGetPreCurve", resourceCulture);
            }
        }
        
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        public static string continueCheck {
            get {
                return ResourceManager.GetString("continueCheck", resourceCulture);
            }
        }
        
        public static string continueChlNotFit {
            get {
                return ResourceManager.GetString("continueChlNotFit", resourceCulture);
            }
        }
        
        public static string continueEditing {
            get {
                return ResourceManager.GetString("continueEditing", resourceCulture);
            }
        }
        
        public static string ContinueErrCnt {
            get {
                return ResourceManager.GetString("ContinueErrCnt", resourceCulture);
            }
        }
        
        public static string continueFailed {
            get {
                return ResourceManager.GetString("continueFailed", resourceCulture);
            }
        }
        
        public static string continueFinish {
            get {
                return ResourceManager.GetString("continueFinish", resourceCulture);
            }
        }
        
        public static string continueFinished {
            get {
                return ResourceManager.GetString("continueFinished", resourceCulture);
            }
        }
        
        public static string ContinueFoolProofing {
            get {
                return ResourceManager.GetString("ContinueFoolProofing", resourceCulture);
            }
        }
        
        public static string ContinueFoolProofingTypesChlContinueSendOnce {
            get {
                return ResourceManager.GetString("ContinueFoolProofingTypesChlContinueSendOnce", resourceCulture);
            }
        }
        
        public static string ContinueFoolProofingTypesLevelAllOnlineSend {
            get {
                return ResourceManager.GetString("ContinueFoolProofingTypesLevelAllOnlineSend", resourceCulture);
            }
        }
        
        public static string ContinueFoolProofingTypesNoSend {
            get {
                return ResourceManager.GetString("ContinueFoolProofingTypesNoSend", resourceCulture);
            }
        }
        
        public static string continueing {
            get {
                return ResourceManager.GetString("continueing", resourceCulture);
            }
        }
        
        public static string ContinueRangeDiff {
            get {
                return ResourceManager.GetString("ContinueRangeDiff", resourceCulture);
            }
        }
        
        public static string continueTest {
            get {
                return ResourceManager.GetString("continueTest", resourceCulture);
            }
        }
        
        public static string continueTestAsk {
            get {
                return ResourceManager.GetString("continueTestAsk", resourceCulture);
            }
        }
        
        public static string continueWhenPrt {
            get {
                return ResourceManager.GetString("continueWhenPrt", resourceCulture);
            }
        }
        
        public static string ContinuousErr {
            get {
                return ResourceManager.GetString("ContinuousErr", resourceCulture);
            }
        }
        
        public static string ContinuousErrTip {
            get {
                return ResourceManager.GetString("ContinuousErrTip", resourceCulture);
            }
        }
        
        public static string ContinuousMeasurement {
            get {
                return ResourceManager.GetString("ContinuousMeasurement", resourceCulture);
            }
        }
        
        public static string ContinuousStepNgLockChannel {
            get {
                return ResourceManager.GetString("ContinuousStepNgLockChannel", resourceCulture);
            }
        }
        
        public static string ContinuousTimeout {
            get {
                return ResourceManager.GetString("ContinuousTimeout", resourceCulture);
            }
        }
        
        public static string ContRangeAccuracy {
            get {
                return ResourceManager.GetString("ContRangeAccuracy", resourceCulture);
            }
        }
        
        public static string ControlBoard {
            get {
                return ResourceManager.GetString("ControlBoard", resourceCulture);
            }
        }
        
        public static string ControlCmd {
            get {
                return ResourceManager.GetString("ControlCmd", resourceCulture);
            }
        }
        
        public static string ControlHexCmd {
            get {
                return ResourceManager.GetString("ControlHexCmd", resourceCulture);
            }
        }
        
        public static string ControlMethod {
            get {
                return ResourceManager.GetString("ControlMethod", resourceCulture);
            }
        }
        
        public static string ControlProcessStepTimeoutCanNotBeEmpty {
            get {
                return ResourceManager.GetString("ControlProcessStepTimeoutCanNotBeEmpty", resourceCulture);
            }
        }
        
        public static string controlsetsuccess {
            get {
                return ResourceManager.GetString("controlsetsuccess", resourceCulture);
            }
        }
        
        public static string ControlSignal {
            get {
                return ResourceManager.GetString("ControlSignal", resourceCulture);
            }
        }
        
        public static string ControlVacuum {
            get {
                return ResourceManager.GetString("ControlVacuum", resourceCulture);
            }
        }
        
        public static string controlVacuumPermissionDenied {
            get {
                return ResourceManager.GetString("controlVacuumPermissionDenied", resourceCulture);
            }
        }
        
        public static string conveHasBatt {
            get {
                return ResourceManager.GetString("conveHasBatt", resourceCulture);
            }
        }
        
        public static string Converter {
            get {
                return ResourceManager.GetString("Converter", resourceCulture);
            }
        }
        
        public static string ConvertOrConnectListExist {
            get {
                return ResourceManager.GetString("ConvertOrConnectListExist", resourceCulture);
            }
        }
        
        public static string ConvertTypesNotSupportedByGettype {
            get {
                return ResourceManager.GetString("ConvertTypesNotSupportedByGettype", resourceCulture);
            }
        }
        
        public static string CoolFanState {
            get {
                return ResourceManager.GetString("CoolFanState", resourceCulture);
            }
        }
        
        public static string copy {
            get {
                return ResourceManager.GetString("copy", resourceCulture);
            }
        }
        
        public static string copyAll {
            get {
                return ResourceManager.GetString("copyAll", resourceCulture);
            }
        }
        
        public static string CopyBaseInfo {
            get {
                return ResourceManager.GetString("CopyBaseInfo", resourceCulture);
            }
        }
        
        public static string copyChlEmpty {
            get {
                return ResourceManager.GetString("copyChlEmpty", resourceCulture);
            }
        }
        
        public static string copyCloudFileFail {
            get {
                return ResourceManager.GetString("copyCloudFileFail", resourceCulture);
            }
        }
        
        public static string CopyData {
            get {
                return ResourceManager.GetString("CopyData", resourceCulture);
            }
        }
        
        public static string copyDataa {
            get {
                return ResourceManager.GetString("copyDataa", resourceCulture);
            }
        }
        
        public static string copyGraph {
            get {
                return ResourceManager.GetString("copyGraph", resourceCulture);
            }
        }
        
        public static string CopyLogFile {
            get {
                return ResourceManager.GetString("CopyLogFile", resourceCulture);
            }
        }
        
        public static string copyProgram {
            get {
                return ResourceManager.GetString("copyProgram", resourceCulture);
            }
        }
        
        public static string copySelCol {
            get {
                return ResourceManager.GetString("copySelCol", resourceCulture);
            }
        }
        
        public static string copySelColByCycle {
            get {
                return ResourceManager.GetString("copySelColByCycle", resourceCulture);
            }
        }
        
        public static string copySelColByCycleRest {
            get {
                return ResourceManager.GetString("copySelColByCycleRest", resourceCulture);
            }
        }
        
        public static string copySelColRest {
            get {
                return ResourceManager.GetString("copySelColRest", resourceCulture);
            }
        }
        
        public static string copySelRow {
            get {
                return ResourceManager.GetString("copySelRow", resourceCulture);
            }
        }
        
        public static string copySelRowWithoutRest {
            get {
                return ResourceManager.GetString("copySelRowWithoutRest", resourceCulture);
            }
        }
        
        public static string copyStepEmptyRow {
            get {
                return ResourceManager.GetString("copyStepEmptyRow", resourceCulture);
            }
        }
        
        public static string copySuccess {
            get {
                return ResourceManager.GetString("copySuccess", resourceCulture);
            }
        }
        
        public static string CopyToNewProject {
            get {
                return ResourceManager.GetString("CopyToNewProject", resourceCulture);
            }
        }
        
        public static string correct {
            get {
                return ResourceManager.GetString("correct", resourceCulture);
            }
        }
        
        public static string correlation {
            get {
                return ResourceManager.GetString("correlation", resourceCulture);
            }
        }
        
        public static string CorresToFixtures {
            get {
                return ResourceManager.GetString("CorresToFixtures", resourceCulture);
            }
        }
        
        public static string CostainChar {
            get {
                return ResourceManager.GetString("CostainChar", resourceCulture);
            }
        }
        
        public static string countApplayToAllChl {
            get {
                return ResourceManager.GetString("countApplayToAllChl", resourceCulture);
            }
        }
        
        public static string countdown10s {
            get {
                return ResourceManager.GetString("countdown10s", resourceCulture);
            }
        }
        
        public static string counterpart {
            get {
                return ResourceManager.GetString("counterpart", resourceCulture);
            }
        }
        
        public static string countStatistics {
            get {
                return ResourceManager.GetString("countStatistics", resourceCulture);
            }
        }
        
        public static string CountTemp {
            get {
                return ResourceManager.GetString("CountTemp", resourceCulture);
            }
        }
        
        public static string CPChg {
            get {
                return ResourceManager.GetString("CPChg", resourceCulture);
            }
        }
        
        public static string cpcv_chg {
            get {
                return ResourceManager.GetString("cpcv_chg", resourceCulture);
            }
        }
        
        public static string cpcv_dchg {
            get {
                return ResourceManager.GetString("cpcv_dchg", resourceCulture);
            }
        }
        
        public static string CPDChg {
            get {
                return ResourceManager.GetString("CPDChg", resourceCulture);
            }
        }
        
        public static string CpuRate {
            get {
                return ResourceManager.GetString("CpuRate", resourceCulture);
            }
        }
        
        public static string CraftTypeConfiguration {
            get {
                return ResourceManager.GetString("CraftTypeConfiguration", resourceCulture);
            }
        }
        
        public static string CranialCountTip {
            get {
                return ResourceManager.GetString("CranialCountTip", resourceCulture);
            }
        }
        
        public static string Crc {
            get {
                return ResourceManager.GetString("Crc", resourceCulture);
            }
        }
        
        public static string crc32CheckErr {
            get {
                return ResourceManager.GetString("crc32CheckErr", resourceCulture);
            }
        }
        
        public static string crcBeginIndex {
            get {
                return ResourceManager.GetString("crcBeginIndex", resourceCulture);
            }
        }
        
        public static string crcBeginWith {
            get {
                return ResourceManager.GetString("crcBeginWith", resourceCulture);
            }
        }
        
        public static string crcBitLittleEndian {
            get {
                return ResourceManager.GetString("crcBitLittleEndian", resourceCulture);
            }
        }
        
        public static string crcEndIndex {
            get {
                return ResourceManager.GetString("crcEndIndex", resourceCulture);
            }
        }
        
        public static string crcEndWith {
            get {
                return ResourceManager.GetString("crcEndWith", resourceCulture);
            }
        }
        
        public static string CRChg {
            get {
                return ResourceManager.GetString("CRChg", resourceCulture);
            }
        }
        
        public static string CrcInit {
            get {
                return ResourceManager.GetString("CrcInit", resourceCulture);
            }
        }
        
        public static string CrcResultInsertPos {
            get {
                return ResourceManager.GetString("CrcResultInsertPos", resourceCulture);
            }
        }
        
        public static string CrcSet {
            get {
                return ResourceManager.GetString("CrcSet", resourceCulture);
            }
        }
        
        public static string CrcType {
            get {
                return ResourceManager.GetString("CrcType", resourceCulture);
            }
        }
        
        public static string crcv_chg {
            get {
                return ResourceManager.GetString("crcv_chg", resourceCulture);
            }
        }
        
        public static string crcv_dchg {
            get {
                return ResourceManager.GetString("crcv_dchg", resourceCulture);
            }
        }
        
        public static string CrcWidth {
            get {
                return ResourceManager.GetString("CrcWidth", resourceCulture);
            }
        }
        
        public static string CRDChg {
            get {
                return ResourceManager.GetString("CRDChg", resourceCulture);
            }
        }
        
        public static string CreateAuxChlAuxTableFailed {
            get {
                return ResourceManager.GetString("CreateAuxChlAuxTableFailed", resourceCulture);
            }
        }
        
        public static string CreateAuxChlMainTableFailed {
            get {
                return ResourceManager.GetString("CreateAuxChlMainTableFailed", resourceCulture);
            }
        }
        
        public static string createAuxTmpTableErr {
            get {
                return ResourceManager.GetString("createAuxTmpTableErr", resourceCulture);
            }
        }
        
        public static string createCloudFolderFail {
            get {
                return ResourceManager.GetString("createCloudFolderFail", resourceCulture);
            }
        }
        
        public static string Createdbwbfailed {
            get {
                return ResourceManager.GetString("Createdbwbfailed", resourceCulture);
            }
        }
        
        public static string createFolderByRemark {
            get {
                return ResourceManager.GetString("createFolderByRemark", resourceCulture);
            }
        }
        
        public static string createFolderByTestName {
            get {
                return ResourceManager.GetString("createFolderByTestName", resourceCulture);
            }
        }
        
        public static string createFormDir {
            get {
                return ResourceManager.GetString("createFormDir", resourceCulture);
            }
        }
        
        public static string Createh_QuavilorMesBindinfo {
            get {
                return ResourceManager.GetString("Createh_QuavilorMesBindinfo", resourceCulture);
            }
        }
        
        public static string CreateInOutFitStepSuccess {
            get {
                return ResourceManager.GetString("CreateInOutFitStepSuccess", resourceCulture);
            }
        }
        
        public static string CreateLogTableFailed {
            get {
                return ResourceManager.GetString("CreateLogTableFailed", resourceCulture);
            }
        }
        
        public static string CreateMainChlAuxTableFailed {
            get {
                return ResourceManager.GetString("CreateMainChlAuxTableFailed", resourceCulture);
            }
        }
        
        public static string CreateMainChlMainTableFailed {
            get {
                return ResourceManager.GetString("CreateMainChlMainTableFailed", resourceCulture);
            }
        }
        
        public static string createMDBReportFailure {
            get {
                return ResourceManager.GetString("createMDBReportFailure", resourceCulture);
            }
        }
        
        public static string Createrefail {
            get {
                return ResourceManager.GetString("Createrefail", resourceCulture);
            }
        }
        
        public static string createResultFailed {
            get {
                return ResourceManager.GetString("createResultFailed", resourceCulture);
            }
        }
        
        public static string createResultSheetFailed {
            get {
                return ResourceManager.GetString("createResultSheetFailed", resourceCulture);
            }
        }
        
        public static string CreateQuavilorMesBindinfoFailed {
            get {
                return ResourceManager.GetString("CreateQuavilorMesBindinfoFailed", resourceCulture);
            }
        }
        
        public static string createTmpTableErr {
            get {
                return ResourceManager.GetString("createTmpTableErr", resourceCulture);
            }
        }
        
        public static string CreateToolMapInfo {
            get {
                return ResourceManager.GetString("CreateToolMapInfo", resourceCulture);
            }
        }
        
        public static string CreatFolderByDate {
            get {
                return ResourceManager.GetString("CreatFolderByDate", resourceCulture);
            }
        }
        
        public static string creator {
            get {
                return ResourceManager.GetString("creator", resourceCulture);
            }
        }
        
        public static string CrossThreadAccessControlBeginInvokeException {
            get {
                return ResourceManager.GetString("CrossThreadAccessControlBeginInvokeException", resourceCulture);
            }
        }
        
        public static string CrossThreadAccessControlInvokeException {
            get {
                return ResourceManager.GetString("CrossThreadAccessControlInvokeException", resourceCulture);
            }
        }
        
        public static string CS_SHORT_FAIL {
            get {
                return ResourceManager.GetString("CS_SHORT_FAIL", resourceCulture);
            }
        }
        
        public static string CSinterval {
            get {
                return ResourceManager.GetString("CSinterval", resourceCulture);
            }
        }
        
        public static string CSintervalnull {
            get {
                return ResourceManager.GetString("CSintervalnull", resourceCulture);
            }
        }
        
        public static string CSnamenull {
            get {
                return ResourceManager.GetString("CSnamenull", resourceCulture);
            }
        }
        
        public static string CSurlinvalid {
            get {
                return ResourceManager.GetString("CSurlinvalid", resourceCulture);
            }
        }
        
        public static string CSurlnull {
            get {
                return ResourceManager.GetString("CSurlnull", resourceCulture);
            }
        }
        
        public static string CsvFileFormatError {
            get {
                return ResourceManager.GetString("CsvFileFormatError", resourceCulture);
            }
        }
        
        public static string csvNotExist {
            get {
                return ResourceManager.GetString("csvNotExist", resourceCulture);
            }
        }
        
        public static string CSVProcessConversion {
            get {
                return ResourceManager.GetString("CSVProcessConversion", resourceCulture);
            }
        }
        
        public static string csvSet {
            get {
                return ResourceManager.GetString("csvSet", resourceCulture);
            }
        }
        
        public static string csvStepPath {
            get {
                return ResourceManager.GetString("csvStepPath", resourceCulture);
            }
        }
        
        public static string csvType {
            get {
                return ResourceManager.GetString("csvType", resourceCulture);
            }
        }
        
        public static string csvTypeErr {
            get {
                return ResourceManager.GetString("csvTypeErr", resourceCulture);
            }
        }
        
        public static string ctiGetSortingInfoNull {
            get {
                return ResourceManager.GetString("ctiGetSortingInfoNull", resourceCulture);
            }
        }
        
        public static string Ctrl {
            get {
                return ResourceManager.GetString("Ctrl", resourceCulture);
            }
        }
        
        public static string CtrlConnectFail {
            get {
                return ResourceManager.GetString("CtrlConnectFail", resourceCulture);
            }
        }
        
        public static string CtrlStepTypeSetStep {
            get {
                return ResourceManager.GetString("CtrlStepTypeSetStep", resourceCulture);
            }
        }
        
        public static string ctrlType {
            get {
                return ResourceManager.GetString("ctrlType", resourceCulture);
            }
        }
        
        public static string CtrlVacuumN2Value {
            get {
                return ResourceManager.GetString("CtrlVacuumN2Value", resourceCulture);
            }
        }
        
        public static string CtrolSignalType {
            get {
                return ResourceManager.GetString("CtrolSignalType", resourceCulture);
            }
        }
        
        public static string culledChlAfterNoData {
            get {
                return ResourceManager.GetString("culledChlAfterNoData", resourceCulture);
            }
        }
        
        public static string CumulatCap {
            get {
                return ResourceManager.GetString("CumulatCap", resourceCulture);
            }
        }
        
        public static string CumulatEnergy {
            get {
                return ResourceManager.GetString("CumulatEnergy", resourceCulture);
            }
        }
        
        public static string cumulativeFaultCount {
            get {
                return ResourceManager.GetString("cumulativeFaultCount", resourceCulture);
            }
        }
        
        public static string CumulativeProportion {
            get {
                return ResourceManager.GetString("CumulativeProportion", resourceCulture);
            }
        }
        
        public static string cumulativeTestCount {
            get {
                return ResourceManager.GetString("cumulativeTestCount", resourceCulture);
            }
        }
        
        public static string curChlPos {
            get {
                return ResourceManager.GetString("curChlPos", resourceCulture);
            }
        }
        
        public static string curDbForbidJsonTypeGarravex {
            get {
                return ResourceManager.GetString("curDbForbidJsonTypeGarravex", resourceCulture);
            }
        }
        
        public static string curFloorExistProReq {
            get {
                return ResourceManager.GetString("curFloorExistProReq", resourceCulture);
            }
        }
        
        public static string CurI1Value {
            get {
                return ResourceManager.GetString("CurI1Value", resourceCulture);
            }
        }
        
        public static string CurI2Value {
            get {
                return ResourceManager.GetString("CurI2Value", resourceCulture);
            }
        }
        
        public static string CurI3Value {
            get {
                return ResourceManager.GetString("CurI3Value", resourceCulture);
            }
        }
        
        public static string CurI4Value {
            get {
                return ResourceManager.GetString("CurI4Value", resourceCulture);
            }
        }
        
        public static string CurIValue {
            get {
                return ResourceManager.GetString("CurIValue", resourceCulture);
            }
        }
        
        public static string curr {
            get {
                return ResourceManager.GetString("curr", resourceCulture);
            }
        }
        
        public static string CURR_OVER_AC {
            get {
                return ResourceManager.GetString("CURR_OVER_AC", resourceCulture);
            }
        }
        
        public static string CURR_OVER_DC {
            get {
                return ResourceManager.GetString("CURR_OVER_DC", resourceCulture);
            }
        }
        
        public static string CURR_OVER_IR {
            get {
                return ResourceManager.GetString("CURR_OVER_IR", resourceCulture);
            }
        }
        
        public static string curr1Progress {
            get {
                return ResourceManager.GetString("curr1Progress", resourceCulture);
            }
        }
        
        public static string curr2Progress {
            get {
                return ResourceManager.GetString("curr2Progress", resourceCulture);
            }
        }
        
        public static string currAbsDefalut {
            get {
                return ResourceManager.GetString("currAbsDefalut", resourceCulture);
            }
        }
        
        public static string Curraccuracy {
            get {
                return ResourceManager.GetString("Curraccuracy", resourceCulture);
            }
        }
        
        public static string currACIR {
            get {
                return ResourceManager.GetString("currACIR", resourceCulture);
            }
        }
        
        public static string CurrADdigit {
            get {
                return ResourceManager.GetString("CurrADdigit", resourceCulture);
            }
        }
        
        public static string currBiasPrt {
            get {
                return ResourceManager.GetString("currBiasPrt", resourceCulture);
            }
        }
        
        public static string currBiasPrtAbs {
            get {
                return ResourceManager.GetString("currBiasPrtAbs", resourceCulture);
            }
        }
        
        public static string currBiasPrtPercent {
            get {
                return ResourceManager.GetString("currBiasPrtPercent", resourceCulture);
            }
        }
        
        public static string currBmsSignNameCantNull {
            get {
                return ResourceManager.GetString("currBmsSignNameCantNull", resourceCulture);
            }
        }
        
        public static string CurrCannotLessThan5 {
            get {
                return ResourceManager.GetString("CurrCannotLessThan5", resourceCulture);
            }
        }
        
        public static string CurrCol {
            get {
                return ResourceManager.GetString("CurrCol", resourceCulture);
            }
        }
        
        public static string currCutoffCanNotBeNegative {
            get {
                return ResourceManager.GetString("currCutoffCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string currCutoffMustInCCCVChg {
            get {
                return ResourceManager.GetString("currCutoffMustInCCCVChg", resourceCulture);
            }
        }
        
        public static string currCutoffMustInCCCVDChg {
            get {
                return ResourceManager.GetString("currCutoffMustInCCCVDChg", resourceCulture);
            }
        }
        
        public static string currCutoffMustInCVChg {
            get {
                return ResourceManager.GetString("currCutoffMustInCVChg", resourceCulture);
            }
        }
        
        public static string currCutoffMustInCVDchg {
            get {
                return ResourceManager.GetString("currCutoffMustInCVDchg", resourceCulture);
            }
        }
        
        public static string currCutoffMustInPCCCV {
            get {
                return ResourceManager.GetString("currCutoffMustInPCCCV", resourceCulture);
            }
        }
        
        public static string CurrCutoffMustLargeThanCurrLPrt {
            get {
                return ResourceManager.GetString("CurrCutoffMustLargeThanCurrLPrt", resourceCulture);
            }
        }
    }
}
