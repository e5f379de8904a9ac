namespace Common.Resource {
    public partial class Resource {
        
        public static string MesUrlTypeCtiGetProcessFilePathAndStepByTrayId {
            get {
                return ResourceManager.GetString("MesUrlTypeCtiGetProcessFilePathAndStepByTrayId", resourceCulture);
            }
        }
        
        public static string MesUrlTypectiGetSortingInfo {
            get {
                return ResourceManager.GetString("MesUrlTypectiGetSortingInfo", resourceCulture);
            }
        }
        
        public static string MesUrlTypedataCollectForResource {
            get {
                return ResourceManager.GetString("MesUrlTypedataCollectForResource", resourceCulture);
            }
        }
        
        public static string MesUrlTypegetCellListByTrayId {
            get {
                return ResourceManager.GetString("MesUrlTypegetCellListByTrayId", resourceCulture);
            }
        }
        
        public static string MesUrlTypegetChannelStatus {
            get {
                return ResourceManager.GetString("MesUrlTypegetChannelStatus", resourceCulture);
            }
        }
        
        public static string MesUrlTypegetOCVTime {
            get {
                return ResourceManager.GetString("MesUrlTypegetOCVTime", resourceCulture);
            }
        }
        
        public static string MesUrlTypegetOCVValue {
            get {
                return ResourceManager.GetString("MesUrlTypegetOCVValue", resourceCulture);
            }
        }
        
        public static string MesUrlTypegetParametricValue {
            get {
                return ResourceManager.GetString("MesUrlTypegetParametricValue", resourceCulture);
            }
        }
        
        public static string MesUrlTypeMachineIntegration {
            get {
                return ResourceManager.GetString("MesUrlTypeMachineIntegration", resourceCulture);
            }
        }
        
        public static string MesUrlTypemiDataCollectForProcessLotForEach {
            get {
                return ResourceManager.GetString("MesUrlTypemiDataCollectForProcessLotForEach", resourceCulture);
            }
        }
        
        public static string MesUrlTypepostICResult {
            get {
                return ResourceManager.GetString("MesUrlTypepostICResult", resourceCulture);
            }
        }
        
        public static string MesUrlTypeprocessLotStart {
            get {
                return ResourceManager.GetString("MesUrlTypeprocessLotStart", resourceCulture);
            }
        }
        
        public static string MesUrlTypestart {
            get {
                return ResourceManager.GetString("MesUrlTypestart", resourceCulture);
            }
        }
        
        public static string MesUrlTypevalidate {
            get {
                return ResourceManager.GetString("MesUrlTypevalidate", resourceCulture);
            }
        }
        
        public static string mesUserId {
            get {
                return ResourceManager.GetString("mesUserId", resourceCulture);
            }
        }
        
        public static string Meter {
            get {
                return ResourceManager.GetString("Meter", resourceCulture);
            }
        }
        
        public static string MeterBoxNoError {
            get {
                return ResourceManager.GetString("MeterBoxNoError", resourceCulture);
            }
        }
        
        public static string MeterCannotReadValue {
            get {
                return ResourceManager.GetString("MeterCannotReadValue", resourceCulture);
            }
        }
        
        public static string MeterDiff {
            get {
                return ResourceManager.GetString("MeterDiff", resourceCulture);
            }
        }
        
        public static string MeterEntity {
            get {
                return ResourceManager.GetString("MeterEntity", resourceCulture);
            }
        }
        
        public static string MeterFullRangePrecis {
            get {
                return ResourceManager.GetString("MeterFullRangePrecis", resourceCulture);
            }
        }
        
        public static string MeterIpAddress {
            get {
                return ResourceManager.GetString("MeterIpAddress", resourceCulture);
            }
        }
        
        public static string MeterNotFound {
            get {
                return ResourceManager.GetString("MeterNotFound", resourceCulture);
            }
        }
        
        public static string MeterParam {
            get {
                return ResourceManager.GetString("MeterParam", resourceCulture);
            }
        }
        
        public static string MeterPrecisDiff {
            get {
                return ResourceManager.GetString("MeterPrecisDiff", resourceCulture);
            }
        }
        
        public static string MeterRangeTooSmall {
            get {
                return ResourceManager.GetString("MeterRangeTooSmall", resourceCulture);
            }
        }
        
        public static string meterSet {
            get {
                return ResourceManager.GetString("meterSet", resourceCulture);
            }
        }
        
        public static string MeterType {
            get {
                return ResourceManager.GetString("MeterType", resourceCulture);
            }
        }
        
        public static string MeterZALDEMEXNo {
            get {
                return ResourceManager.GetString("MeterZALDEMEXNo", resourceCulture);
            }
        }
        
        public static string MethodOfObtaining {
            get {
                return ResourceManager.GetString("MethodOfObtaining", resourceCulture);
            }
        }
        
        public static string MetrologyCharacteristics {
            get {
                return ResourceManager.GetString("MetrologyCharacteristics", resourceCulture);
            }
        }
        
        public static string Mewtocol {
            get {
                return ResourceManager.GetString("Mewtocol", resourceCulture);
            }
        }
        
        public static string MewtocolExt {
            get {
                return ResourceManager.GetString("MewtocolExt", resourceCulture);
            }
        }
        
        public static string MewtocolExtFunType {
            get {
                return ResourceManager.GetString("MewtocolExtFunType", resourceCulture);
            }
        }
        
        public static string MewtocolExtFunType3 {
            get {
                return ResourceManager.GetString("MewtocolExtFunType3", resourceCulture);
            }
        }
        
        public static string MewtocolExtFunType5 {
            get {
                return ResourceManager.GetString("MewtocolExtFunType5", resourceCulture);
            }
        }
        
        public static string MewtocolExtFunType6 {
            get {
                return ResourceManager.GetString("MewtocolExtFunType6", resourceCulture);
            }
        }
        
        public static string MewtocolExtFunType7 {
            get {
                return ResourceManager.GetString("MewtocolExtFunType7", resourceCulture);
            }
        }
        
        public static string MewtocolExtFunType8 {
            get {
                return ResourceManager.GetString("MewtocolExtFunType8", resourceCulture);
            }
        }
        
        public static string MewtocolFunType {
            get {
                return ResourceManager.GetString("MewtocolFunType", resourceCulture);
            }
        }
        
        public static string MewtocolFunType3 {
            get {
                return ResourceManager.GetString("MewtocolFunType3", resourceCulture);
            }
        }
        
        public static string MewtocolFunType5 {
            get {
                return ResourceManager.GetString("MewtocolFunType5", resourceCulture);
            }
        }
        
        public static string MewtocolFunType6 {
            get {
                return ResourceManager.GetString("MewtocolFunType6", resourceCulture);
            }
        }
        
        public static string MewtocolFunType7 {
            get {
                return ResourceManager.GetString("MewtocolFunType7", resourceCulture);
            }
        }
        
        public static string MewtocolFunType8 {
            get {
                return ResourceManager.GetString("MewtocolFunType8", resourceCulture);
            }
        }
        
        public static string MicPositivePre {
            get {
                return ResourceManager.GetString("MicPositivePre", resourceCulture);
            }
        }
        
        public static string MicPositivePre_Left {
            get {
                return ResourceManager.GetString("MicPositivePre_Left", resourceCulture);
            }
        }
        
        public static string MicPositivePre_Right {
            get {
                return ResourceManager.GetString("MicPositivePre_Right", resourceCulture);
            }
        }
        
        public static string microPositiveCheck {
            get {
                return ResourceManager.GetString("microPositiveCheck", resourceCulture);
            }
        }
        
        public static string microPositiveMaxEmpty {
            get {
                return ResourceManager.GetString("microPositiveMaxEmpty", resourceCulture);
            }
        }
        
        public static string microPositiveMinEmpty {
            get {
                return ResourceManager.GetString("microPositiveMinEmpty", resourceCulture);
            }
        }
        
        public static string microPositivePressureRange {
            get {
                return ResourceManager.GetString("microPositivePressureRange", resourceCulture);
            }
        }
        
        public static string miDataCollectForProcessLotForEachNull {
            get {
                return ResourceManager.GetString("miDataCollectForProcessLotForEachNull", resourceCulture);
            }
        }
        
        public static string middleFloor {
            get {
                return ResourceManager.GetString("middleFloor", resourceCulture);
            }
        }
        
        public static string middleIcon {
            get {
                return ResourceManager.GetString("middleIcon", resourceCulture);
            }
        }
        
        public static string middleLine {
            get {
                return ResourceManager.GetString("middleLine", resourceCulture);
            }
        }
        
        public static string MiddleSendWithErrOrder {
            get {
                return ResourceManager.GetString("MiddleSendWithErrOrder", resourceCulture);
            }
        }
        
        public static string MidVolt {
            get {
                return ResourceManager.GetString("MidVolt", resourceCulture);
            }
        }
        
        public static string MinCell3520Send1 {
            get {
                return ResourceManager.GetString("MinCell3520Send1", resourceCulture);
            }
        }
        
        public static string MinCell3520Send10 {
            get {
                return ResourceManager.GetString("MinCell3520Send10", resourceCulture);
            }
        }
        
        public static string MinCell3520Send11 {
            get {
                return ResourceManager.GetString("MinCell3520Send11", resourceCulture);
            }
        }
        
        public static string MinCell3520Send12 {
            get {
                return ResourceManager.GetString("MinCell3520Send12", resourceCulture);
            }
        }
        
        public static string MinCell3520Send13 {
            get {
                return ResourceManager.GetString("MinCell3520Send13", resourceCulture);
            }
        }
        
        public static string MinCell3520Send14 {
            get {
                return ResourceManager.GetString("MinCell3520Send14", resourceCulture);
            }
        }
        
        public static string MinCell3520Send15 {
            get {
                return ResourceManager.GetString("MinCell3520Send15", resourceCulture);
            }
        }
        
        public static string MinCell3520Send16 {
            get {
                return ResourceManager.GetString("MinCell3520Send16", resourceCulture);
            }
        }
        
        public static string MinCell3520Send17 {
            get {
                return ResourceManager.GetString("MinCell3520Send17", resourceCulture);
            }
        }
        
        public static string MinCell3520Send3 {
            get {
                return ResourceManager.GetString("MinCell3520Send3", resourceCulture);
            }
        }
        
        public static string MinCell3520Send5 {
            get {
                return ResourceManager.GetString("MinCell3520Send5", resourceCulture);
            }
        }
        
        public static string MinCell3520Send6 {
            get {
                return ResourceManager.GetString("MinCell3520Send6", resourceCulture);
            }
        }
        
        public static string MinCell3520Send7 {
            get {
                return ResourceManager.GetString("MinCell3520Send7", resourceCulture);
            }
        }
        
        public static string MinCell3520Send8 {
            get {
                return ResourceManager.GetString("MinCell3520Send8", resourceCulture);
            }
        }
        
        public static string MinCell3520Send9 {
            get {
                return ResourceManager.GetString("MinCell3520Send9", resourceCulture);
            }
        }
        
        public static string minCurr {
            get {
                return ResourceManager.GetString("minCurr", resourceCulture);
            }
        }
        
        public static string miniCellMsgErrTip1 {
            get {
                return ResourceManager.GetString("miniCellMsgErrTip1", resourceCulture);
            }
        }
        
        public static string miniCellMsgErrTip2 {
            get {
                return ResourceManager.GetString("miniCellMsgErrTip2", resourceCulture);
            }
        }
        
        public static string miniCellMsgErrTip3 {
            get {
                return ResourceManager.GetString("miniCellMsgErrTip3", resourceCulture);
            }
        }
        
        public static string miniCellMsgErrTip4 {
            get {
                return ResourceManager.GetString("miniCellMsgErrTip4", resourceCulture);
            }
        }
        
        public static string miniCellMsgErrTip5 {
            get {
                return ResourceManager.GetString("miniCellMsgErrTip5", resourceCulture);
            }
        }
        
        public static string miniCellMsgErrTip6 {
            get {
                return ResourceManager.GetString("miniCellMsgErrTip6", resourceCulture);
            }
        }
        
        public static string minimize {
            get {
                return ResourceManager.GetString("minimize", resourceCulture);
            }
        }
        
        public static string MinimumStepRecordingTime {
            get {
                return ResourceManager.GetString("MinimumStepRecordingTime", resourceCulture);
            }
        }
        
        public static string MinioSetting {
            get {
                return ResourceManager.GetString("MinioSetting", resourceCulture);
            }
        }
        
        public static string minIr {
            get {
                return ResourceManager.GetString("minIr", resourceCulture);
            }
        }
        
        public static string MiniShow10 {
            get {
                return ResourceManager.GetString("MiniShow10", resourceCulture);
            }
        }
        
        public static string MiniShow14 {
            get {
                return ResourceManager.GetString("MiniShow14", resourceCulture);
            }
        }
        
        public static string MiniShow19 {
            get {
                return ResourceManager.GetString("MiniShow19", resourceCulture);
            }
        }
        
        public static string MiniShow2 {
            get {
                return ResourceManager.GetString("MiniShow2", resourceCulture);
            }
        }
        
        public static string MiniShow6 {
            get {
                return ResourceManager.GetString("MiniShow6", resourceCulture);
            }
        }
        
        public static string MiniShow7 {
            get {
                return ResourceManager.GetString("MiniShow7", resourceCulture);
            }
        }
        
        public static string MiniShow8 {
            get {
                return ResourceManager.GetString("MiniShow8", resourceCulture);
            }
        }
        
        public static string MiniText10 {
            get {
                return ResourceManager.GetString("MiniText10", resourceCulture);
            }
        }
        
        public static string MiniText11 {
            get {
                return ResourceManager.GetString("MiniText11", resourceCulture);
            }
        }
        
        public static string MiniText12 {
            get {
                return ResourceManager.GetString("MiniText12", resourceCulture);
            }
        }
        
        public static string MiniText13 {
            get {
                return ResourceManager.GetString("MiniText13", resourceCulture);
            }
        }
        
        public static string MiniText14 {
            get {
                return ResourceManager.GetString("MiniText14", resourceCulture);
            }
        }
        
        public static string MiniText15 {
            get {
                return ResourceManager.GetString("MiniText15", resourceCulture);
            }
        }
        
        public static string MiniText16 {
            get {
                return ResourceManager.GetString("MiniText16", resourceCulture);
            }
        }
        
        public static string MiniText17 {
            get {
                return ResourceManager.GetString("MiniText17", resourceCulture);
            }
        }
        
        public static string MiniText18 {
            get {
                return ResourceManager.GetString("MiniText18", resourceCulture);
            }
        }
        
        public static string MiniText19 {
            get {
                return ResourceManager.GetString("MiniText19", resourceCulture);
            }
        }
        
        public static string MiniText2 {
            get {
                return ResourceManager.GetString("MiniText2", resourceCulture);
            }
        }
        
        public static string MiniText20 {
            get {
                return ResourceManager.GetString("MiniText20", resourceCulture);
            }
        }
        
        public static string MiniText21 {
            get {
                return ResourceManager.GetString("MiniText21", resourceCulture);
            }
        }
        
        public static string MiniText22 {
            get {
                return ResourceManager.GetString("MiniText22", resourceCulture);
            }
        }
        
        public static string MiniText23 {
            get {
                return ResourceManager.GetString("MiniText23", resourceCulture);
            }
        }
        
        public static string MiniText24 {
            get {
                return ResourceManager.GetString("MiniText24", resourceCulture);
            }
        }
        
        public static string MiniText3 {
            get {
                return ResourceManager.GetString("MiniText3", resourceCulture);
            }
        }
        
        public static string MiniText4 {
            get {
                return ResourceManager.GetString("MiniText4", resourceCulture);
            }
        }
        
        public static string MiniText5 {
            get {
                return ResourceManager.GetString("MiniText5", resourceCulture);
            }
        }
        
        public static string MiniText6 {
            get {
                return ResourceManager.GetString("MiniText6", resourceCulture);
            }
        }
        
        public static string MiniText7 {
            get {
                return ResourceManager.GetString("MiniText7", resourceCulture);
            }
        }
        
        public static string MiniText8 {
            get {
                return ResourceManager.GetString("MiniText8", resourceCulture);
            }
        }
        
        public static string MiniText9 {
            get {
                return ResourceManager.GetString("MiniText9", resourceCulture);
            }
        }
        
        public static string minNotGreaterOrequalMax {
            get {
                return ResourceManager.GetString("minNotGreaterOrequalMax", resourceCulture);
            }
        }
        
        public static string MinorSize {
            get {
                return ResourceManager.GetString("MinorSize", resourceCulture);
            }
        }
        
        public static string MinPressure {
            get {
                return ResourceManager.GetString("MinPressure", resourceCulture);
            }
        }
        
        public static string minRecordTime {
            get {
                return ResourceManager.GetString("minRecordTime", resourceCulture);
            }
        }
        
        public static string minSingleTemp {
            get {
                return ResourceManager.GetString("minSingleTemp", resourceCulture);
            }
        }
        
        public static string minSingleVolt {
            get {
                return ResourceManager.GetString("minSingleVolt", resourceCulture);
            }
        }
        
        public static string MinTempIndex {
            get {
                return ResourceManager.GetString("MinTempIndex", resourceCulture);
            }
        }
        
        public static string minTiOutofRange {
            get {
                return ResourceManager.GetString("minTiOutofRange", resourceCulture);
            }
        }
        
        public static string minTiTooSmall {
            get {
                return ResourceManager.GetString("minTiTooSmall", resourceCulture);
            }
        }
        
        public static string minute {
            get {
                return ResourceManager.GetString("minute", resourceCulture);
            }
        }
        
        public static string minValue {
            get {
                return ResourceManager.GetString("minValue", resourceCulture);
            }
        }
        
        public static string minValueEmpty {
            get {
                return ResourceManager.GetString("minValueEmpty", resourceCulture);
            }
        }
        
        public static string minViOutofRange {
            get {
                return ResourceManager.GetString("minViOutofRange", resourceCulture);
            }
        }
        
        public static string minViTooSmall {
            get {
                return ResourceManager.GetString("minViTooSmall", resourceCulture);
            }
        }
        
        public static string minVolt {
            get {
                return ResourceManager.GetString("minVolt", resourceCulture);
            }
        }
        
        public static string MinVoltIndex {
            get {
                return ResourceManager.GetString("MinVoltIndex", resourceCulture);
            }
        }
        
        public static string MissFileName {
            get {
                return ResourceManager.GetString("MissFileName", resourceCulture);
            }
        }
        
        public static string MixedMarking {
            get {
                return ResourceManager.GetString("MixedMarking", resourceCulture);
            }
        }
        
        public static string mixNotSentProc {
            get {
                return ResourceManager.GetString("mixNotSentProc", resourceCulture);
            }
        }
        
        public static string MLAnalyticLog {
            get {
                return ResourceManager.GetString("MLAnalyticLog", resourceCulture);
            }
        }
        
        public static string MLDLLWritDataError {
            get {
                return ResourceManager.GetString("MLDLLWritDataError", resourceCulture);
            }
        }
        
        public static string MLDLLWritDataException {
            get {
                return ResourceManager.GetString("MLDLLWritDataException", resourceCulture);
            }
        }
        
        public static string MlExcelExportSummaryDataPath {
            get {
                return ResourceManager.GetString("MlExcelExportSummaryDataPath", resourceCulture);
            }
        }
        
        public static string mlNetAddrEmpty {
            get {
                return ResourceManager.GetString("mlNetAddrEmpty", resourceCulture);
            }
        }
        
        public static string MLNetworkAddr {
            get {
                return ResourceManager.GetString("MLNetworkAddr", resourceCulture);
            }
        }
        
        public static string MLResultsInfo {
            get {
                return ResourceManager.GetString("MLResultsInfo", resourceCulture);
            }
        }
        
        public static string ModbusTcp {
            get {
                return ResourceManager.GetString("ModbusTcp", resourceCulture);
            }
        }
        
        public static string ModbusTcpFunType {
            get {
                return ResourceManager.GetString("ModbusTcpFunType", resourceCulture);
            }
        }
        
        public static string ModbusTcpFunType1 {
            get {
                return ResourceManager.GetString("ModbusTcpFunType1", resourceCulture);
            }
        }
        
        public static string ModbusTcpFunType3 {
            get {
                return ResourceManager.GetString("ModbusTcpFunType3", resourceCulture);
            }
        }
        
        public static string ModbusTcpFunType4 {
            get {
                return ResourceManager.GetString("ModbusTcpFunType4", resourceCulture);
            }
        }
        
        public static string ModbusTcpFunType5 {
            get {
                return ResourceManager.GetString("ModbusTcpFunType5", resourceCulture);
            }
        }
        
        public static string ModbusTcpFunType6 {
            get {
                return ResourceManager.GetString("ModbusTcpFunType6", resourceCulture);
            }
        }
        
        public static string ModbusTcpFunType7 {
            get {
                return ResourceManager.GetString("ModbusTcpFunType7", resourceCulture);
            }
        }
        
        public static string mode {
            get {
                return ResourceManager.GetString("mode", resourceCulture);
            }
        }
        
        public static string modeBatCountNot8Or12 {
            get {
                return ResourceManager.GetString("modeBatCountNot8Or12", resourceCulture);
            }
        }
        
        public static string modeCountEachChl {
            get {
                return ResourceManager.GetString("modeCountEachChl", resourceCulture);
            }
        }
        
        public static string modeDataPreWrite {
            get {
                return ResourceManager.GetString("modeDataPreWrite", resourceCulture);
            }
        }
        
        public static string modeFileFifthStepTimeErr {
            get {
                return ResourceManager.GetString("modeFileFifthStepTimeErr", resourceCulture);
            }
        }
        
        public static string modeFileFirstRest {
            get {
                return ResourceManager.GetString("modeFileFirstRest", resourceCulture);
            }
        }
        
        public static string modeFileFirstStepTimeErr {
            get {
                return ResourceManager.GetString("modeFileFirstStepTimeErr", resourceCulture);
            }
        }
        
        public static string modeFileLastStepTimeErr {
            get {
                return ResourceManager.GetString("modeFileLastStepTimeErr", resourceCulture);
            }
        }
        
        public static string modeFileNumErr3 {
            get {
                return ResourceManager.GetString("modeFileNumErr3", resourceCulture);
            }
        }
        
        public static string modeFileRestErr {
            get {
                return ResourceManager.GetString("modeFileRestErr", resourceCulture);
            }
        }
        
        public static string modeFileStartStepErr {
            get {
                return ResourceManager.GetString("modeFileStartStepErr", resourceCulture);
            }
        }
        
        public static string modeFileStepNumErr {
            get {
                return ResourceManager.GetString("modeFileStepNumErr", resourceCulture);
            }
        }
        
        public static string modeFileThirdStepTimeErr {
            get {
                return ResourceManager.GetString("modeFileThirdStepTimeErr", resourceCulture);
            }
        }
        
        public static string ModeFilter {
            get {
                return ResourceManager.GetString("ModeFilter", resourceCulture);
            }
        }
        
        public static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        public static string Model1 {
            get {
                return ResourceManager.GetString("Model1", resourceCulture);
            }
        }
        
        public static string ModelName {
            get {
                return ResourceManager.GetString("ModelName", resourceCulture);
            }
        }
        
        public static string ModelNameManagement {
            get {
                return ResourceManager.GetString("ModelNameManagement", resourceCulture);
            }
        }
        
        public static string modelTempVal {
            get {
                return ResourceManager.GetString("modelTempVal", resourceCulture);
            }
        }
        
        public static string modelType {
            get {
                return ResourceManager.GetString("modelType", resourceCulture);
            }
        }
        
        public static string ModeOpenClose {
            get {
                return ResourceManager.GetString("ModeOpenClose", resourceCulture);
            }
        }
        
        public static string modeOpenClose01 {
            get {
                return ResourceManager.GetString("modeOpenClose01", resourceCulture);
            }
        }
        
        public static string ModeSelect {
            get {
                return ResourceManager.GetString("ModeSelect", resourceCulture);
            }
        }
        
        public static string ModeSet {
            get {
                return ResourceManager.GetString("ModeSet", resourceCulture);
            }
        }
        
        public static string ModeSwitchFailure {
            get {
                return ResourceManager.GetString("ModeSwitchFailure", resourceCulture);
            }
        }
        
        public static string Modeswitching {
            get {
                return ResourceManager.GetString("Modeswitching", resourceCulture);
            }
        }
        
        public static string ModeSwitchSuccessful {
            get {
                return ResourceManager.GetString("ModeSwitchSuccessful", resourceCulture);
            }
        }
        
        public static string ModifCompletedPleaseRestart {
            get {
                return ResourceManager.GetString("ModifCompletedPleaseRestart", resourceCulture);
            }
        }
        
        public static string ModificationIsAsFollowsAreYouSureToModify {
            get {
                return ResourceManager.GetString("ModificationIsAsFollowsAreYouSureToModify", resourceCulture);
            }
        }
        
        public static string ModifiedCaliConfig {
            get {
                return ResourceManager.GetString("ModifiedCaliConfig", resourceCulture);
            }
        }
        
        public static string ModifiedLaboratoryCaliConfig {
            get {
                return ResourceManager.GetString("ModifiedLaboratoryCaliConfig", resourceCulture);
            }
        }
        
        public static string ModifSentRestartGarvimex {
            get {
                return ResourceManager.GetString("ModifSentRestartGarvimex", resourceCulture);
            }
        }
        
        public static string modify {
            get {
                return ResourceManager.GetString("modify", resourceCulture);
            }
        }
        
        public static string modifyBackup {
            get {
                return ResourceManager.GetString("modifyBackup", resourceCulture);
            }
        }
        
        public static string ModifyBoxConfig {
            get {
                return ResourceManager.GetString("ModifyBoxConfig", resourceCulture);
            }
        }
        
        public static string modifyDevRemark {
            get {
                return ResourceManager.GetString("modifyDevRemark", resourceCulture);
            }
        }
        
        public static string modifyErrPleaseCheck {
            get {
                return ResourceManager.GetString("modifyErrPleaseCheck", resourceCulture);
            }
        }
        
        public static string ModifyImpedance {
            get {
                return ResourceManager.GetString("ModifyImpedance", resourceCulture);
            }
        }
        
        public static string ModifyLineMode {
            get {
                return ResourceManager.GetString("ModifyLineMode", resourceCulture);
            }
        }
        
        public static string ModifyLineStatus {
            get {
                return ResourceManager.GetString("ModifyLineStatus", resourceCulture);
            }
        }
        
        public static string ModifyOperator {
            get {
                return ResourceManager.GetString("ModifyOperator", resourceCulture);
            }
        }
        
        public static string ModifyPLC {
            get {
                return ResourceManager.GetString("ModifyPLC", resourceCulture);
            }
        }
        
        public static string modifyRemark {
            get {
                return ResourceManager.GetString("modifyRemark", resourceCulture);
            }
        }
        
        public static string ModifyServerMode {
            get {
                return ResourceManager.GetString("ModifyServerMode", resourceCulture);
            }
        }
        
        public static string modifySortingFile {
            get {
                return ResourceManager.GetString("modifySortingFile", resourceCulture);
            }
        }
        
        public static string modifyStepFile {
            get {
                return ResourceManager.GetString("modifyStepFile", resourceCulture);
            }
        }
        
        public static string modifySuccess {
            get {
                return ResourceManager.GetString("modifySuccess", resourceCulture);
            }
        }
        
        public static string ModifyTheBoxNumberSuccessfully {
            get {
                return ResourceManager.GetString("ModifyTheBoxNumberSuccessfully", resourceCulture);
            }
        }
        
        public static string ModifyTheSpecifiedServiceIPToThisMachine {
            get {
                return ResourceManager.GetString("ModifyTheSpecifiedServiceIPToThisMachine", resourceCulture);
            }
        }
        
        public static string modifyTime {
            get {
                return ResourceManager.GetString("modifyTime", resourceCulture);
            }
        }
        
        public static string modifyUser {
            get {
                return ResourceManager.GetString("modifyUser", resourceCulture);
            }
        }
        
        public static string ModifyUserGroup {
            get {
                return ResourceManager.GetString("ModifyUserGroup", resourceCulture);
            }
        }
        
        public static string ModifyValue {
            get {
                return ResourceManager.GetString("ModifyValue", resourceCulture);
            }
        }
        
        public static string molarMass {
            get {
                return ResourceManager.GetString("molarMass", resourceCulture);
            }
        }
        
        public static string molarVolume {
            get {
                return ResourceManager.GetString("molarVolume", resourceCulture);
            }
        }
        
        public static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        public static string month {
            get {
                return ResourceManager.GetString("month", resourceCulture);
            }
        }
        
        public static string more {
            get {
                return ResourceManager.GetString("more", resourceCulture);
            }
        }
        
        public static string MoreRemarkSplit {
            get {
                return ResourceManager.GetString("MoreRemarkSplit", resourceCulture);
            }
        }
        
        public static string MoreScanHistory {
            get {
                return ResourceManager.GetString("MoreScanHistory", resourceCulture);
            }
        }
        
        public static string MoreThanCCChgVoltTip {
            get {
                return ResourceManager.GetString("MoreThanCCChgVoltTip", resourceCulture);
            }
        }
        
        public static string MosControl {
            get {
                return ResourceManager.GetString("MosControl", resourceCulture);
            }
        }
        
        public static string mostRecentCaliSoftwareVer {
            get {
                return ResourceManager.GetString("mostRecentCaliSoftwareVer", resourceCulture);
            }
        }
        
        public static string mostRecentCaliTechrician {
            get {
                return ResourceManager.GetString("mostRecentCaliTechrician", resourceCulture);
            }
        }
        
        public static string mostRecentCaliTime {
            get {
                return ResourceManager.GetString("mostRecentCaliTime", resourceCulture);
            }
        }
        
        public static string mostRecentCaliToolVer {
            get {
                return ResourceManager.GetString("mostRecentCaliToolVer", resourceCulture);
            }
        }
        
        public static string MotFlowAlarm {
            get {
                return ResourceManager.GetString("MotFlowAlarm", resourceCulture);
            }
        }
        
        public static string MotFlowNotAlarm {
            get {
                return ResourceManager.GetString("MotFlowNotAlarm", resourceCulture);
            }
        }
        
        public static string move {
            get {
                return ResourceManager.GetString("move", resourceCulture);
            }
        }
        
        public static string move2OrOpenOrTempForbidContinue {
            get {
                return ResourceManager.GetString("move2OrOpenOrTempForbidContinue", resourceCulture);
            }
        }
        
        public static string Move3 {
            get {
                return ResourceManager.GetString("Move3", resourceCulture);
            }
        }
        
        public static string moveAux {
            get {
                return ResourceManager.GetString("moveAux", resourceCulture);
            }
        }
        
        public static string moveAuxChlErr {
            get {
                return ResourceManager.GetString("moveAuxChlErr", resourceCulture);
            }
        }
        
        public static string moveAuxChlMapErr {
            get {
                return ResourceManager.GetString("moveAuxChlMapErr", resourceCulture);
            }
        }
        
        public static string moveAuxChlMapError {
            get {
                return ResourceManager.GetString("moveAuxChlMapError", resourceCulture);
            }
        }
        
        public static string moveChlData {
            get {
                return ResourceManager.GetString("moveChlData", resourceCulture);
            }
        }
        
        public static string moveCloudFail {
            get {
                return ResourceManager.GetString("moveCloudFail", resourceCulture);
            }
        }
        
        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        public static string moveFailedChl {
            get {
                return ResourceManager.GetString("moveFailedChl", resourceCulture);
            }
        }
        
        public static string MoveFromSeq {
            get {
                return ResourceManager.GetString("MoveFromSeq", resourceCulture);
            }
        }
        
        public static string MoveFromTest {
            get {
                return ResourceManager.GetString("MoveFromTest", resourceCulture);
            }
        }
        
        public static string MoveSeq {
            get {
                return ResourceManager.GetString("MoveSeq", resourceCulture);
            }
        }
        
        public static string moveSpeed {
            get {
                return ResourceManager.GetString("moveSpeed", resourceCulture);
            }
        }
        
        public static string MoveTestData {
            get {
                return ResourceManager.GetString("MoveTestData", resourceCulture);
            }
        }
        
        public static string MoveTime {
            get {
                return ResourceManager.GetString("MoveTime", resourceCulture);
            }
        }
        
        public static string moveTo {
            get {
                return ResourceManager.GetString("moveTo", resourceCulture);
            }
        }
        
        public static string MoveToTest {
            get {
                return ResourceManager.GetString("MoveToTest", resourceCulture);
            }
        }
        
        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        public static string MPosition {
            get {
                return ResourceManager.GetString("MPosition", resourceCulture);
            }
        }
        
        public static string msgBoxAbnormalTip1 {
            get {
                return ResourceManager.GetString("msgBoxAbnormalTip1", resourceCulture);
            }
        }
    }
}
