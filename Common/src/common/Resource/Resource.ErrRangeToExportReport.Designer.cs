namespace Common.Resource {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource {

        public static string errRange {
            get {
                return ResourceManager.GetString("errRange", resourceCulture);
            }
        }
        
        public static string errSeqID {
            get {
                return ResourceManager.GetString("errSeqID", resourceCulture);
            }
        }
        
        public static string ErrType {
            get {
                return ResourceManager.GetString("ErrType", resourceCulture);
            }
        }

        public static string escalationPrivilegesDenied {
            get {
                return ResourceManager.GetString("escalationPrivilegesDenied", resourceCulture);
            }
        }

        public static string EscapeChar {
            get {
                return ResourceManager.GetString("EscapeChar", resourceCulture);
            }
        }
        
        public static string EscapeCharacter {
            get {
                return ResourceManager.GetString("EscapeCharacter", resourceCulture);
            }
        }
        
        public static string EscapeCharList {
            get {
                return ResourceManager.GetString("EscapeCharList", resourceCulture);
            }
        }
        
        public static string EscapeCharTypeBEL {
            get {
                return ResourceManager.GetString("EscapeCharTypeBEL", resourceCulture);
            }
        }
        
        public static string EscapeCharTypeBS {
            get {
                return ResourceManager.GetString("EscapeCharTypeBS", resourceCulture);
            }
        }
        
        public static string EscapeCharTypeCR {
            get {
                return ResourceManager.GetString("EscapeCharTypeCR", resourceCulture);
            }
        }
        
        public static string EscapeCharTypeFF {
            get {
                return ResourceManager.GetString("EscapeCharTypeFF", resourceCulture);
            }
        }
        
        public static string EscapeCharTypeHT {
            get {
                return ResourceManager.GetString("EscapeCharTypeHT", resourceCulture);
            }
        }
        
        public static string EscapeCharTypeLF {
            get {
                return ResourceManager.GetString("EscapeCharTypeLF", resourceCulture);
            }
        }
        
        public static string EscapeCharTypeNUL {
            get {
                return ResourceManager.GetString("EscapeCharTypeNUL", resourceCulture);
            }
        }
        
        public static string EscapeCharTypeVT {
            get {
                return ResourceManager.GetString("EscapeCharTypeVT", resourceCulture);
            }
        }
        
        public static string EsData {
            get {
                return ResourceManager.GetString("EsData", resourceCulture);
            }
        }
        
        public static string EsDataFailed {
            get {
                return ResourceManager.GetString("EsDataFailed", resourceCulture);
            }
        }

        public static string ESFileHeadInfoDefExcept {
            get {
                return ResourceManager.GetString("ESFileHeadInfoDefExcept", resourceCulture);
            }
        }
        
        public static string eSorting {
            get {
                return ResourceManager.GetString("eSorting", resourceCulture);
            }
        }

        public static string EstimatedRemainingTime {
            get {
                return ResourceManager.GetString("EstimatedRemainingTime", resourceCulture);
            }
        }
        
        public static string Ethernet {
            get {
                return ResourceManager.GetString("Ethernet", resourceCulture);
            }
        }
        
        public static string eTool {
            get {
                return ResourceManager.GetString("eTool", resourceCulture);
            }
        }
        
        public static string EvaluationTitle {
            get {
                return ResourceManager.GetString("EvaluationTitle", resourceCulture);
            }
        }
        
        public static string EvenCheck {
            get {
                return ResourceManager.GetString("EvenCheck", resourceCulture);
            }
        }
        
        public static string EvenPosition {
            get {
                return ResourceManager.GetString("EvenPosition", resourceCulture);
            }
        }
        
        public static string Event {
            get {
                return ResourceManager.GetString("Event", resourceCulture);
            }
        }
        
        public static string EvePress {
            get {
                return ResourceManager.GetString("EvePress", resourceCulture);
            }
        }
        
        public static string EverLastzwjFixCout {
            get {
                return ResourceManager.GetString("EverLastzwjFixCout", resourceCulture);
            }
        }

        public static string EveryChlFile {
            get {
                return ResourceManager.GetString("EveryChlFile", resourceCulture);
            }
        }

        public static string everyDay {
            get {
                return ResourceManager.GetString("everyDay", resourceCulture);
            }
        }
        
        public static string everyMonth {
            get {
                return ResourceManager.GetString("everyMonth", resourceCulture);
            }
        }

        public static string everyWeek {
            get {
                return ResourceManager.GetString("everyWeek", resourceCulture);
            }
        }
        
        public static string EveVlot {
            get {
                return ResourceManager.GetString("EveVlot", resourceCulture);
            }
        }
        
        public static string ExaminationRevealedThatAllChannelsHadNoCompletionFlagTheServerMayBeExportedUnfinishedWaitingToRetry {
            get {
                return ResourceManager.GetString("ExaminationRevealedThatAllChannelsHadNoCompletionFlagTheServerMayBeExportedUnfinishedWaitingToRetry", resourceCulture);
            }
        }

        public static string examineFileFailed {
            get {
                return ResourceManager.GetString("examineFileFailed", resourceCulture);
            }
        }

        public static string excelColErr {
            get {
                return ResourceManager.GetString("excelColErr", resourceCulture);
            }
        }
        
        public static string excelColIndexErr {
            get {
                return ResourceManager.GetString("excelColIndexErr", resourceCulture);
            }
        }
        
        public static string excelExportBackupPath {
            get {
                return ResourceManager.GetString("excelExportBackupPath", resourceCulture);
            }
        }

        public static string ExcelExportDir {
            get {
                return ResourceManager.GetString("ExcelExportDir", resourceCulture);
            }
        }
        
        public static string excelMaxRow {
            get {
                return ResourceManager.GetString("excelMaxRow", resourceCulture);
            }
        }
        
        public static string ExcelSet {
            get {
                return ResourceManager.GetString("ExcelSet", resourceCulture);
            }
        }
        
        public static string excelSett {
            get {
                return ResourceManager.GetString("excelSett", resourceCulture);
            }
        }
        
        public static string excelSourceDataExportPath {
            get {
                return ResourceManager.GetString("excelSourceDataExportPath", resourceCulture);
            }
        }
        
        public static string excelStepPath {
            get {
                return ResourceManager.GetString("excelStepPath", resourceCulture);
            }
        }

        public static string excelType {
            get {
                return ResourceManager.GetString("excelType", resourceCulture);
            }
        }
        
        public static string exceptDesc {
            get {
                return ResourceManager.GetString("exceptDesc", resourceCulture);
            }
        }
        
        public static string ExceptionChar {
            get {
                return ResourceManager.GetString("ExceptionChar", resourceCulture);
            }
        }
        
        public static string exceptionWhenReceive {
            get {
                return ResourceManager.GetString("exceptionWhenReceive", resourceCulture);
            }
        }
        
        public static string exceptOut {
            get {
                return ResourceManager.GetString("exceptOut", resourceCulture);
            }
        }
        
        public static string exceptRec {
            get {
                return ResourceManager.GetString("exceptRec", resourceCulture);
            }
        }
        
        public static string exceptStatistics {
            get {
                return ResourceManager.GetString("exceptStatistics", resourceCulture);
            }
        }

        public static string ExcludingChannelErrorDoesNotStart {
            get {
                return ResourceManager.GetString("ExcludingChannelErrorDoesNotStart", resourceCulture);
            }
        }

        public static string execChlConfcheck {
            get {
                return ResourceManager.GetString("execChlConfcheck", resourceCulture);
            }
        }
        
        public static string ExecCodeAddrOverLow20Range {
            get {
                return ResourceManager.GetString("ExecCodeAddrOverLow20Range", resourceCulture);
            }
        }
        
        public static string ExecCodeAddrOverLowRange {
            get {
                return ResourceManager.GetString("ExecCodeAddrOverLowRange", resourceCulture);
            }
        }
        
        public static string ExecCodePosAndIndexInconsistency {
            get {
                return ResourceManager.GetString("ExecCodePosAndIndexInconsistency", resourceCulture);
            }
        }
        
        public static string ExecCodeReservedAreaLenErr {
            get {
                return ResourceManager.GetString("ExecCodeReservedAreaLenErr", resourceCulture);
            }
        }

        public static string execPolarityJudge {
            get {
                return ResourceManager.GetString("execPolarityJudge", resourceCulture);
            }
        }
        
        public static string ExecuteCurrentProcess {
            get {
                return ResourceManager.GetString("ExecuteCurrentProcess", resourceCulture);
            }
        }
        
        public static string executeTesting {
            get {
                return ResourceManager.GetString("executeTesting", resourceCulture);
            }
        }
        
        public static string ExecutFail {
            get {
                return ResourceManager.GetString("ExecutFail", resourceCulture);
            }
        }
        
        public static string ExistMal {
            get {
                return ResourceManager.GetString("ExistMal", resourceCulture);
            }
        }
        
        public static string ExistManyProcessSteps {
            get {
                return ResourceManager.GetString("ExistManyProcessSteps", resourceCulture);
            }
        }
        
        public static string ExistNoSetIfParam {
            get {
                return ResourceManager.GetString("ExistNoSetIfParam", resourceCulture);
            }
        }
        
        public static string ExistProductionMode {
            get {
                return ResourceManager.GetString("ExistProductionMode", resourceCulture);
            }
        }

        public static string existWhenContine {
            get {
                return ResourceManager.GetString("existWhenContine", resourceCulture);
            }
        }

        public static string exit {
            get {
                return ResourceManager.GetString("exit", resourceCulture);
            }
        }

        public static string ExitConfirmation {
            get {
                return ResourceManager.GetString("ExitConfirmation", resourceCulture);
            }
        }
        
        public static string exitExportThread {
            get {
                return ResourceManager.GetString("exitExportThread", resourceCulture);
            }
        }
        
        public static string expand {
            get {
                return ResourceManager.GetString("expand", resourceCulture);
            }
        }
        
        public static string ExpandCol {
            get {
                return ResourceManager.GetString("ExpandCol", resourceCulture);
            }
        }
        
        public static string ExpansionFactorK {
            get {
                return ResourceManager.GetString("ExpansionFactorK", resourceCulture);
            }
        }
        
        public static string expansiveForceMax {
            get {
                return ResourceManager.GetString("expansiveForceMax", resourceCulture);
            }
        }
        
        public static string expansiveForceMin {
            get {
                return ResourceManager.GetString("expansiveForceMin", resourceCulture);
            }
        }
        
        public static string expendAll {
            get {
                return ResourceManager.GetString("expendAll", resourceCulture);
            }
        }
        
        public static string expendAllText {
            get {
                return ResourceManager.GetString("expendAllText", resourceCulture);
            }
        }
        
        public static string expendRange {
            get {
                return ResourceManager.GetString("expendRange", resourceCulture);
            }
        }
        
        public static string expendRangeTip {
            get {
                return ResourceManager.GetString("expendRangeTip", resourceCulture);
            }
        }

        public static string Experiment {
            get {
                return ResourceManager.GetString("Experiment", resourceCulture);
            }
        }
        
        public static string Expermater {
            get {
                return ResourceManager.GetString("Expermater", resourceCulture);
            }
        }
        
        public static string ExperRepTestmater {
            get {
                return ResourceManager.GetString("ExperRepTestmater", resourceCulture);
            }
        }
        
        public static string experTempLoadErrTip1 {
            get {
                return ResourceManager.GetString("experTempLoadErrTip1", resourceCulture);
            }
        }
        
        public static string experTempLoadErrTip2 {
            get {
                return ResourceManager.GetString("experTempLoadErrTip2", resourceCulture);
            }
        }
        
        public static string experTempLoadErrTip3 {
            get {
                return ResourceManager.GetString("experTempLoadErrTip3", resourceCulture);
            }
        }
        
        public static string experTempLoadErrTip4 {
            get {
                return ResourceManager.GetString("experTempLoadErrTip4", resourceCulture);
            }
        }
        
        public static string experTempLoadErrTip5 {
            get {
                return ResourceManager.GetString("experTempLoadErrTip5", resourceCulture);
            }
        }
        
        public static string experTempLoadErrTip6 {
            get {
                return ResourceManager.GetString("experTempLoadErrTip6", resourceCulture);
            }
        }
        
        public static string ExplainCustVarFail {
            get {
                return ResourceManager.GetString("ExplainCustVarFail", resourceCulture);
            }
        }
        
        public static string ExplainCustVarFuncFail {
            get {
                return ResourceManager.GetString("ExplainCustVarFuncFail", resourceCulture);
            }
        }

        public static string export {
            get {
                return ResourceManager.GetString("export", resourceCulture);
            }
        }
        
        public static string Export0Send1 {
            get {
                return ResourceManager.GetString("Export0Send1", resourceCulture);
            }
        }
        
        public static string Export0Send10 {
            get {
                return ResourceManager.GetString("Export0Send10", resourceCulture);
            }
        }
        
        public static string Export0Send11 {
            get {
                return ResourceManager.GetString("Export0Send11", resourceCulture);
            }
        }
        
        public static string Export0Send12 {
            get {
                return ResourceManager.GetString("Export0Send12", resourceCulture);
            }
        }
        
        public static string Export0Send13 {
            get {
                return ResourceManager.GetString("Export0Send13", resourceCulture);
            }
        }
        
        public static string Export0Send14 {
            get {
                return ResourceManager.GetString("Export0Send14", resourceCulture);
            }
        }
        
        public static string Export0Send15 {
            get {
                return ResourceManager.GetString("Export0Send15", resourceCulture);
            }
        }
        
        public static string Export0Send16 {
            get {
                return ResourceManager.GetString("Export0Send16", resourceCulture);
            }
        }
        
        public static string Export0Send17 {
            get {
                return ResourceManager.GetString("Export0Send17", resourceCulture);
            }
        }
        
        public static string Export0Send18 {
            get {
                return ResourceManager.GetString("Export0Send18", resourceCulture);
            }
        }
        
        public static string Export0Send19 {
            get {
                return ResourceManager.GetString("Export0Send19", resourceCulture);
            }
        }
        
        public static string Export0Send2 {
            get {
                return ResourceManager.GetString("Export0Send2", resourceCulture);
            }
        }
        
        public static string Export0Send20 {
            get {
                return ResourceManager.GetString("Export0Send20", resourceCulture);
            }
        }
        
        public static string Export0Send21 {
            get {
                return ResourceManager.GetString("Export0Send21", resourceCulture);
            }
        }
        
        public static string Export0Send22 {
            get {
                return ResourceManager.GetString("Export0Send22", resourceCulture);
            }
        }
        
        public static string Export0Send23 {
            get {
                return ResourceManager.GetString("Export0Send23", resourceCulture);
            }
        }
        
        public static string Export0Send24 {
            get {
                return ResourceManager.GetString("Export0Send24", resourceCulture);
            }
        }
        
        public static string Export0Send25 {
            get {
                return ResourceManager.GetString("Export0Send25", resourceCulture);
            }
        }
        
        public static string Export0Send26 {
            get {
                return ResourceManager.GetString("Export0Send26", resourceCulture);
            }
        }
        
        public static string Export0Send28 {
            get {
                return ResourceManager.GetString("Export0Send28", resourceCulture);
            }
        }
        
        public static string Export0Send29 {
            get {
                return ResourceManager.GetString("Export0Send29", resourceCulture);
            }
        }
        
        public static string Export0Send3 {
            get {
                return ResourceManager.GetString("Export0Send3", resourceCulture);
            }
        }
        
        public static string Export0Send31 {
            get {
                return ResourceManager.GetString("Export0Send31", resourceCulture);
            }
        }
        
        public static string Export0Send32 {
            get {
                return ResourceManager.GetString("Export0Send32", resourceCulture);
            }
        }
        
        public static string Export0Send33 {
            get {
                return ResourceManager.GetString("Export0Send33", resourceCulture);
            }
        }
        
        public static string Export0Send34 {
            get {
                return ResourceManager.GetString("Export0Send34", resourceCulture);
            }
        }
        
        public static string Export0Send35 {
            get {
                return ResourceManager.GetString("Export0Send35", resourceCulture);
            }
        }
        
        public static string Export0Send36 {
            get {
                return ResourceManager.GetString("Export0Send36", resourceCulture);
            }
        }
        
        public static string Export0Send37 {
            get {
                return ResourceManager.GetString("Export0Send37", resourceCulture);
            }
        }
        
        public static string Export0Send38 {
            get {
                return ResourceManager.GetString("Export0Send38", resourceCulture);
            }
        }
        
        public static string Export0Send39 {
            get {
                return ResourceManager.GetString("Export0Send39", resourceCulture);
            }
        }
        
        public static string Export0Send4 {
            get {
                return ResourceManager.GetString("Export0Send4", resourceCulture);
            }
        }
        
        public static string Export0Send40 {
            get {
                return ResourceManager.GetString("Export0Send40", resourceCulture);
            }
        }
        
        public static string Export0Send41 {
            get {
                return ResourceManager.GetString("Export0Send41", resourceCulture);
            }
        }
        
        public static string Export0Send42 {
            get {
                return ResourceManager.GetString("Export0Send42", resourceCulture);
            }
        }
        
        public static string Export0Send43 {
            get {
                return ResourceManager.GetString("Export0Send43", resourceCulture);
            }
        }
        
        public static string Export0Send44 {
            get {
                return ResourceManager.GetString("Export0Send44", resourceCulture);
            }
        }
        
        public static string Export0Send45 {
            get {
                return ResourceManager.GetString("Export0Send45", resourceCulture);
            }
        }
        
        public static string Export0Send5 {
            get {
                return ResourceManager.GetString("Export0Send5", resourceCulture);
            }
        }
        
        public static string Export0Send6 {
            get {
                return ResourceManager.GetString("Export0Send6", resourceCulture);
            }
        }
        
        public static string Export0Send7 {
            get {
                return ResourceManager.GetString("Export0Send7", resourceCulture);
            }
        }
        
        public static string Export0Send8 {
            get {
                return ResourceManager.GetString("Export0Send8", resourceCulture);
            }
        }
        
        public static string Export0Send9 {
            get {
                return ResourceManager.GetString("Export0Send9", resourceCulture);
            }
        }
        
        public static string Export10PPM0LogMES1 {
            get {
                return ResourceManager.GetString("Export10PPM0LogMES1", resourceCulture);
            }
        }
        
        public static string Export10PPM0LogMES2 {
            get {
                return ResourceManager.GetString("Export10PPM0LogMES2", resourceCulture);
            }
        }
        
        public static string Export10PPM0Send1 {
            get {
                return ResourceManager.GetString("Export10PPM0Send1", resourceCulture);
            }
        }
        
        public static string Export10PPM0Send2 {
            get {
                return ResourceManager.GetString("Export10PPM0Send2", resourceCulture);
            }
        }
        
        public static string Export10PPM0Send3 {
            get {
                return ResourceManager.GetString("Export10PPM0Send3", resourceCulture);
            }
        }
        
        public static string Export10PPM0Send4 {
            get {
                return ResourceManager.GetString("Export10PPM0Send4", resourceCulture);
            }
        }
        
        public static string Export10PPM0Send5 {
            get {
                return ResourceManager.GetString("Export10PPM0Send5", resourceCulture);
            }
        }
        
        public static string Export10PPM0Send6 {
            get {
                return ResourceManager.GetString("Export10PPM0Send6", resourceCulture);
            }
        }
        
        public static string Export10PPM0Send7 {
            get {
                return ResourceManager.GetString("Export10PPM0Send7", resourceCulture);
            }
        }
        
        public static string Export10PPM0Send8 {
            get {
                return ResourceManager.GetString("Export10PPM0Send8", resourceCulture);
            }
        }
        
        public static string Export10PPM0Send9 {
            get {
                return ResourceManager.GetString("Export10PPM0Send9", resourceCulture);
            }
        }
        
        public static string exportAllBaseData {
            get {
                return ResourceManager.GetString("exportAllBaseData", resourceCulture);
            }
        }
        
        public static string ExportAllChlDBFData {
            get {
                return ResourceManager.GetString("ExportAllChlDBFData", resourceCulture);
            }
        }
        
        public static string ExportAllFileDataError {
            get {
                return ResourceManager.GetString("ExportAllFileDataError", resourceCulture);
            }
        }
        
        public static string exportAllLayer {
            get {
                return ResourceManager.GetString("exportAllLayer", resourceCulture);
            }
        }
        
        public static string exportAllstep {
            get {
                return ResourceManager.GetString("exportAllstep", resourceCulture);
            }
        }
        
        public static string exportAuxData {
            get {
                return ResourceManager.GetString("exportAuxData", resourceCulture);
            }
        }
        
        public static string ExportAuxPressSuccess {
            get {
                return ResourceManager.GetString("ExportAuxPressSuccess", resourceCulture);
            }
        }
        
        public static string ExportAuxTempSuccess {
            get {
                return ResourceManager.GetString("ExportAuxTempSuccess", resourceCulture);
            }
        }
        
        public static string ExportAuxVOlSuccess {
            get {
                return ResourceManager.GetString("ExportAuxVOlSuccess", resourceCulture);
            }
        }
        
        public static string exportBarcode {
            get {
                return ResourceManager.GetString("exportBarcode", resourceCulture);
            }
        }
        
        public static string ExportBaseDataFailed {
            get {
                return ResourceManager.GetString("ExportBaseDataFailed", resourceCulture);
            }
        }
        
        public static string exportBaseDataFinish {
            get {
                return ResourceManager.GetString("exportBaseDataFinish", resourceCulture);
            }
        }
        
        public static string ExportBaseSuccess {
            get {
                return ResourceManager.GetString("ExportBaseSuccess", resourceCulture);
            }
        }
        
        public static string exportByFilter {
            get {
                return ResourceManager.GetString("exportByFilter", resourceCulture);
            }
        }

        public static string exportByTime {
            get {
                return ResourceManager.GetString("exportByTime", resourceCulture);
            }
        }

        public static string ExportCap1 {
            get {
                return ResourceManager.GetString("ExportCap1", resourceCulture);
            }
        }
        
        public static string exportCapEng {
            get {
                return ResourceManager.GetString("exportCapEng", resourceCulture);
            }
        }
        
        public static string ExportChangePrt {
            get {
                return ResourceManager.GetString("ExportChangePrt", resourceCulture);
            }
        }
        
        public static string ExportChannelState {
            get {
                return ResourceManager.GetString("ExportChannelState", resourceCulture);
            }
        }
        
        public static string ExportChlSelect {
            get {
                return ResourceManager.GetString("ExportChlSelect", resourceCulture);
            }
        }
        
        public static string ExportCoolData {
            get {
                return ResourceManager.GetString("ExportCoolData", resourceCulture);
            }
        }
        
        public static string ExportCurrAbs {
            get {
                return ResourceManager.GetString("ExportCurrAbs", resourceCulture);
            }
        }
        
        public static string exportCurveEmpty {
            get {
                return ResourceManager.GetString("exportCurveEmpty", resourceCulture);
            }
        }
        
        public static string ExportCurveFail {
            get {
                return ResourceManager.GetString("ExportCurveFail", resourceCulture);
            }
        }
        
        public static string ExportCurveSuccess {
            get {
                return ResourceManager.GetString("ExportCurveSuccess", resourceCulture);
            }
        }
        
        public static string exportCycleParamEmpty {
            get {
                return ResourceManager.GetString("exportCycleParamEmpty", resourceCulture);
            }
        }
        
        public static string ExportCycleSuccess {
            get {
                return ResourceManager.GetString("ExportCycleSuccess", resourceCulture);
            }
        }

        public static string exportData {
            get {
                return ResourceManager.GetString("exportData", resourceCulture);
            }
        }
        
        public static string exportdatabase {
            get {
                return ResourceManager.GetString("exportdatabase", resourceCulture);
            }
        }
        
        public static string exportdatabaseexp {
            get {
                return ResourceManager.GetString("exportdatabaseexp", resourceCulture);
            }
        }
        
        public static string exportDataByTimeErrTip1 {
            get {
                return ResourceManager.GetString("exportDataByTimeErrTip1", resourceCulture);
            }
        }
        
        public static string exportDataByTimeErrTip2 {
            get {
                return ResourceManager.GetString("exportDataByTimeErrTip2", resourceCulture);
            }
        }
        
        public static string exportDataEmpty {
            get {
                return ResourceManager.GetString("exportDataEmpty", resourceCulture);
            }
        }
        
        public static string ExportDataFinish {
            get {
                return ResourceManager.GetString("ExportDataFinish", resourceCulture);
            }
        }
        
        public static string ExportDate {
            get {
                return ResourceManager.GetString("ExportDate", resourceCulture);
            }
        }
        
        public static string exportDcirFinish {
            get {
                return ResourceManager.GetString("exportDcirFinish", resourceCulture);
            }
        }
        
        public static string exportDetailParamEmpty {
            get {
                return ResourceManager.GetString("exportDetailParamEmpty", resourceCulture);
            }
        }
        
        public static string exportdir {
            get {
                return ResourceManager.GetString("exportdir", resourceCulture);
            }
        }
        
        public static string ExportEXCEL {
            get {
                return ResourceManager.GetString("ExportEXCEL", resourceCulture);
            }
        }
        
        public static string exportExcelFailed {
            get {
                return ResourceManager.GetString("exportExcelFailed", resourceCulture);
            }
        }
        
        public static string exportExcept {
            get {
                return ResourceManager.GetString("exportExcept", resourceCulture);
            }
        }

        public static string exportFailed {
            get {
                return ResourceManager.GetString("exportFailed", resourceCulture);
            }
        }
        
        public static string ExportFailedNoCalibrationAccuracyData {
            get {
                return ResourceManager.GetString("ExportFailedNoCalibrationAccuracyData", resourceCulture);
            }
        }
        
        public static string ExportFailedNoDeviceAdjustmentData {
            get {
                return ResourceManager.GetString("ExportFailedNoDeviceAdjustmentData", resourceCulture);
            }
        }
        
        public static string ExportFailedNoHighPointData {
            get {
                return ResourceManager.GetString("ExportFailedNoHighPointData", resourceCulture);
            }
        }
        
        public static string ExportFailedNoLineSeqData {
            get {
                return ResourceManager.GetString("ExportFailedNoLineSeqData", resourceCulture);
            }
        }
        
        public static string exportField {
            get {
                return ResourceManager.GetString("exportField", resourceCulture);
            }
        }
        
        public static string exportFile {
            get {
                return ResourceManager.GetString("exportFile", resourceCulture);
            }
        }
        
        public static string exportFileEmpty {
            get {
                return ResourceManager.GetString("exportFileEmpty", resourceCulture);
            }
        }
        
        public static string exportFileName {
            get {
                return ResourceManager.GetString("exportFileName", resourceCulture);
            }
        }
        
        public static string exportFileType {
            get {
                return ResourceManager.GetString("exportFileType", resourceCulture);
            }
        }
        
        public static string exportFinish {
            get {
                return ResourceManager.GetString("exportFinish", resourceCulture);
            }
        }
        
        public static string exportFinishPath {
            get {
                return ResourceManager.GetString("exportFinishPath", resourceCulture);
            }
        }
        
        public static string exportForm {
            get {
                return ResourceManager.GetString("exportForm", resourceCulture);
            }
        }
        
        public static string exportFormNameEmpty {
            get {
                return ResourceManager.GetString("exportFormNameEmpty", resourceCulture);
            }
        }
        
        public static string exportFromTest {
            get {
                return ResourceManager.GetString("exportFromTest", resourceCulture);
            }
        }
        
        public static string exportGeneral {
            get {
                return ResourceManager.GetString("exportGeneral", resourceCulture);
            }
        }
        
        public static string exportgraph {
            get {
                return ResourceManager.GetString("exportgraph", resourceCulture);
            }
        }
        
        public static string exportHisByFilterResult0 {
            get {
                return ResourceManager.GetString("exportHisByFilterResult0", resourceCulture);
            }
        }
        
        public static string ExportHisCurr {
            get {
                return ResourceManager.GetString("ExportHisCurr", resourceCulture);
            }
        }
        
        public static string exportHisData {
            get {
                return ResourceManager.GetString("exportHisData", resourceCulture);
            }
        }
        
        public static string ExportHisDataFinish {
            get {
                return ResourceManager.GetString("ExportHisDataFinish", resourceCulture);
            }
        }
        
        public static string ExportHisStop {
            get {
                return ResourceManager.GetString("ExportHisStop", resourceCulture);
            }
        }
        
        public static string ExportHisTestDataFinish {
            get {
                return ResourceManager.GetString("ExportHisTestDataFinish", resourceCulture);
            }
        }
        
        public static string exportId {
            get {
                return ResourceManager.GetString("exportId", resourceCulture);
            }
        }
        
        public static string exportImg {
            get {
                return ResourceManager.GetString("exportImg", resourceCulture);
            }
        }
        
        public static string Exporting {
            get {
                return ResourceManager.GetString("Exporting", resourceCulture);
            }
        }
        
        public static string ExportingTheNumberOfThreads {
            get {
                return ResourceManager.GetString("ExportingTheNumberOfThreads", resourceCulture);
            }
        }
        
        public static string ExportInterfaceTestCase {
            get {
                return ResourceManager.GetString("ExportInterfaceTestCase", resourceCulture);
            }
        }
        
        public static string ExportIsComplete {
            get {
                return ResourceManager.GetString("ExportIsComplete", resourceCulture);
            }
        }
        
        public static string ExportKBValue {
            get {
                return ResourceManager.GetString("ExportKBValue", resourceCulture);
            }
        }
        
        public static string ExportLineSeqTestError {
            get {
                return ResourceManager.GetString("ExportLineSeqTestError", resourceCulture);
            }
        }
        
        public static string exportMainData {
            get {
                return ResourceManager.GetString("exportMainData", resourceCulture);
            }
        }
        
        public static string ExportMDBReport {
            get {
                return ResourceManager.GetString("ExportMDBReport", resourceCulture);
            }
        }
        
        public static string exportMDBReportFailure {
            get {
                return ResourceManager.GetString("exportMDBReportFailure", resourceCulture);
            }
        }
        
        public static string exportMDBReportSuccess {
            get {
                return ResourceManager.GetString("exportMDBReportSuccess", resourceCulture);
            }
        }

        public static string ExportMinicell0Send1 {
            get {
                return ResourceManager.GetString("ExportMinicell0Send1", resourceCulture);
            }
        }

        public static string ExportMinicell0Send2 {
            get {
                return ResourceManager.GetString("ExportMinicell0Send2", resourceCulture);
            }
        }
        
        public static string exportMode {
            get {
                return ResourceManager.GetString("exportMode", resourceCulture);
            }
        }
        
        public static string ExportN20Send2 {
            get {
                return ResourceManager.GetString("ExportN20Send2", resourceCulture);
            }
        }
        
        public static string ExportN20Send4 {
            get {
                return ResourceManager.GetString("ExportN20Send4", resourceCulture);
            }
        }
        
        public static string exportNdc {
            get {
                return ResourceManager.GetString("exportNdc", resourceCulture);
            }
        }
        
        public static string exportNoData {
            get {
                return ResourceManager.GetString("exportNoData", resourceCulture);
            }
        }
        
        public static string exportNoResult {
            get {
                return ResourceManager.GetString("exportNoResult", resourceCulture);
            }
        }
        
        public static string ExportOpenFile {
            get {
                return ResourceManager.GetString("ExportOpenFile", resourceCulture);
            }
        }

        public static string exportOther {
            get {
                return ResourceManager.GetString("exportOther", resourceCulture);
            }
        }

        public static string exportPath {
            get {
                return ResourceManager.GetString("exportPath", resourceCulture);
            }
        }
        
        public static string exportPathEmpty {
            get {
                return ResourceManager.GetString("exportPathEmpty", resourceCulture);
            }
        }
        
        public static string exportPathInvalid {
            get {
                return ResourceManager.GetString("exportPathInvalid", resourceCulture);
            }
        }
        
        public static string ExportPathIsEmptyNotConfigured {
            get {
                return ResourceManager.GetString("ExportPathIsEmptyNotConfigured", resourceCulture);
            }
        }
        
        public static string ExportPathIsNotConfigured {
            get {
                return ResourceManager.GetString("ExportPathIsNotConfigured", resourceCulture);
            }
        }
        
        public static string exportPathNotExist {
            get {
                return ResourceManager.GetString("exportPathNotExist", resourceCulture);
            }
        }
        
        public static string ExportPathnotnull {
            get {
                return ResourceManager.GetString("ExportPathnotnull", resourceCulture);
            }
        }
        
        public static string exportProcessData {
            get {
                return ResourceManager.GetString("exportProcessData", resourceCulture);
            }
        }
        
        public static string exportProcessDataFinish {
            get {
                return ResourceManager.GetString("exportProcessDataFinish", resourceCulture);
            }
        }
        
        public static string exportprttype {
            get {
                return ResourceManager.GetString("exportprttype", resourceCulture);
            }
        }
        
        public static string ExportRecordSuccess {
            get {
                return ResourceManager.GetString("ExportRecordSuccess", resourceCulture);
            }
        }
        
        public static string exportReport {
            get {
                return ResourceManager.GetString("exportReport", resourceCulture);
            }
        }
        
        public static string ExportReportType {
            get {
                return ResourceManager.GetString("ExportReportType", resourceCulture);
            }
        }
    }
}
