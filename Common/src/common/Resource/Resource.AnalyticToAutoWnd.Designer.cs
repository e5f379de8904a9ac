namespace Common.Resource {


    public partial class Resource {
        
        public static string AnalyticThrow {
            get {
                return ResourceManager.GetString("AnalyticThrow", resourceCulture);
            }
        }


        public static string AnalyticThrowData_MLException {
            get {
                return ResourceManager.GetString("AnalyticThrowData_MLException", resourceCulture);
            }
        }


        public static string analyzeErr {
            get {
                return ResourceManager.GetString("analyzeErr", resourceCulture);
            }
        }

        public static string analyzeNoStep {
            get {
                return ResourceManager.GetString("analyzeNoStep", resourceCulture);
            }
        }


        public static string analyzeStepParamValueErr {
            get {
                return ResourceManager.GetString("analyzeStepParamValueErr", resourceCulture);
            }
        }


        public static string and {
            get {
                return ResourceManager.GetString("and", resourceCulture);
            }
        }

        public static string AND____ {
            get {
                return ResourceManager.GetString("AND (&)", resourceCulture);
            }
        }

        public static string And1 {
            get {
                return ResourceManager.GetString("And1", resourceCulture);
            }
        }


        public static string Anode {
            get {
                return ResourceManager.GetString("Anode", resourceCulture);
            }
        }


        public static string ApiCallSettings {
            get {
                return ResourceManager.GetString("ApiCallSettings", resourceCulture);
            }
        }


        public static string apiError {
            get {
                return ResourceManager.GetString("apiError", resourceCulture);
            }
        }

        public static string apiSetting {
            get {
                return ResourceManager.GetString("apiSetting", resourceCulture);
            }
        }


        public static string applay {
            get {
                return ResourceManager.GetString("applay", resourceCulture);
            }
        }


        public static string applicationName {
            get {
                return ResourceManager.GetString("applicationName", resourceCulture);
            }
        }


        public static string ApplyPreRele {
            get {
                return ResourceManager.GetString("ApplyPreRele", resourceCulture);
            }
        }


        public static string applyToAllChgStep {
            get {
                return ResourceManager.GetString("applyToAllChgStep", resourceCulture);
            }
        }


        public static string applyToAllData {
            get {
                return ResourceManager.GetString("applyToAllData", resourceCulture);
            }
        }


        public static string applyToAllDChgStep {
            get {
                return ResourceManager.GetString("applyToAllDChgStep", resourceCulture);
            }
        }


        public static string applyToAllDev {
            get {
                return ResourceManager.GetString("applyToAllDev", resourceCulture);
            }
        }


        public static string applyToAllSameStep {
            get {
                return ResourceManager.GetString("applyToAllSameStep", resourceCulture);
            }
        }


        public static string applyToAllStep {
            get {
                return ResourceManager.GetString("applyToAllStep", resourceCulture);
            }
        }


        public static string applyToDesignatedStep {
            get {
                return ResourceManager.GetString("applyToDesignatedStep", resourceCulture);
            }
        }


        public static string applyToHead {
            get {
                return ResourceManager.GetString("applyToHead", resourceCulture);
            }
        }


        public static string ARate {
            get {
                return ResourceManager.GetString("ARate", resourceCulture);
            }
        }


        public static string ArbitrationDomain {
            get {
                return ResourceManager.GetString("ArbitrationDomain", resourceCulture);
            }
        }


        public static string ARC_FAIL_AC {
            get {
                return ResourceManager.GetString("ARC_FAIL_AC", resourceCulture);
            }
        }


        public static string ARC_FAIL_DC {
            get {
                return ResourceManager.GetString("ARC_FAIL_DC", resourceCulture);
            }
        }


        public static string Area {
            get {
                return ResourceManager.GetString("Area", resourceCulture);
            }
        }


        public static string AreaNum {
            get {
                return ResourceManager.GetString("AreaNum", resourceCulture);
            }
        }


        public static string AreaUrlDetailTip {
            get {
                return ResourceManager.GetString("AreaUrlDetailTip", resourceCulture);
            }
        }


        public static string AreaUrlPrefixTip {
            get {
                return ResourceManager.GetString("AreaUrlPrefixTip", resourceCulture);
            }
        }

        public static string AreMultipleDireConnMultCheckMulti {
            get {
                return ResourceManager.GetString("AreMultipleDireConnMultCheckMulti", resourceCulture);
            }
        }


        public static string AreMultipleDireConnTempCheckTemp {
            get {
                return ResourceManager.GetString("AreMultipleDireConnTempCheckTemp", resourceCulture);
            }
        }


        public static string argConf {
            get {
                return ResourceManager.GetString("argConf", resourceCulture);
            }
        }


        public static string ArraySignal {
            get {
                return ResourceManager.GetString("ArraySignal", resourceCulture);
            }
        }


        public static string arrayValue {
            get {
                return ResourceManager.GetString("arrayValue", resourceCulture);
            }
        }


        public static string ArrLocation {
            get {
                return ResourceManager.GetString("ArrLocation", resourceCulture);
            }
        }


        public static string ArrowTool {
            get {
                return ResourceManager.GetString("ArrowTool", resourceCulture);
            }
        }


        public static string ArtificialCheckDownTestRefusal {
            get {
                return ResourceManager.GetString("ArtificialCheckDownTestRefusal", resourceCulture);
            }
        }


        public static string AsciiToHex {
            get {
                return ResourceManager.GetString("AsciiToHex", resourceCulture);
            }
        }


        public static string AsciiValue {
            get {
                return ResourceManager.GetString("AsciiValue", resourceCulture);
            }
        }


        public static string ask {
            get {
                return ResourceManager.GetString("ask", resourceCulture);
            }
        }


        public static string askRestartListenServer {
            get {
                return ResourceManager.GetString("askRestartListenServer", resourceCulture);
            }
        }


        public static string ASoc {
            get {
                return ResourceManager.GetString("ASoc", resourceCulture);
            }
        }


        public static string AssetCode {
            get {
                return ResourceManager.GetString("AssetCode", resourceCulture);
            }
        }


        public static string assetManager {
            get {
                return ResourceManager.GetString("assetManager", resourceCulture);
            }
        }


        public static string AssetName {
            get {
                return ResourceManager.GetString("AssetName", resourceCulture);
            }
        }


        public static string AssetNumber {
            get {
                return ResourceManager.GetString("AssetNumber", resourceCulture);
            }
        }


        public static string AssetType {
            get {
                return ResourceManager.GetString("AssetType", resourceCulture);
            }
        }


        public static string AssignedStepID {
            get {
                return ResourceManager.GetString("AssignedStepID", resourceCulture);
            }
        }


        public static string assignExpandCol {
            get {
                return ResourceManager.GetString("assignExpandCol", resourceCulture);
            }
        }


        public static string AssignmentRegisterFailure {
            get {
                return ResourceManager.GetString("AssignmentRegisterFailure", resourceCulture);
            }
        }


        public static string atleastCheckClientAndSvr {
            get {
                return ResourceManager.GetString("atleastCheckClientAndSvr", resourceCulture);
            }
        }


        public static string atleastChoose1Yaxis {
            get {
                return ResourceManager.GetString("atleastChoose1Yaxis", resourceCulture);
            }
        }


        public static string AtmPressure {
            get {
                return ResourceManager.GetString("AtmPressure", resourceCulture);
            }
        }


        public static string AttRateCycleID {
            get {
                return ResourceManager.GetString("AttRateCycleID", resourceCulture);
            }
        }


        public static string attribute {
            get {
                return ResourceManager.GetString("attribute", resourceCulture);
            }
        }


        public static string attributeName {
            get {
                return ResourceManager.GetString("attributeName", resourceCulture);
            }
        }


        public static string AudioLevelSetting {
            get {
                return ResourceManager.GetString("AudioLevelSetting", resourceCulture);
            }
        }


        public static string AudioPath {
            get {
                return ResourceManager.GetString("AudioPath", resourceCulture);
            }
        }

        public static string AUnitCorrespondingToTheLines {
            get {
                return ResourceManager.GetString("AUnitCorrespondingToTheLines", resourceCulture);
            }
        }


        public static string AUNotImplementedDispatchFunc {
            get {
                return ResourceManager.GetString("AUNotImplementedDispatchFunc", resourceCulture);
            }
        }


        public static string AuthorityMode {
            get {
                return ResourceManager.GetString("AuthorityMode", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES1 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES1", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES10 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES10", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES11 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES11", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES2 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES2", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES3 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES3", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES4 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES4", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES5 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES5", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES6 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES6", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES7 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES7", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES8 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES8", resourceCulture);
            }
        }


        public static string Auto10PPM0LogMES9 {
            get {
                return ResourceManager.GetString("Auto10PPM0LogMES9", resourceCulture);
            }
        }


        public static string auto1230 {
            get {
                return ResourceManager.GetString("auto1230", resourceCulture);
            }
        }


        public static string auto1230EmptyErr {
            get {
                return ResourceManager.GetString("auto1230EmptyErr", resourceCulture);
            }
        }


        public static string AutoAccuracyCali {
            get {
                return ResourceManager.GetString("AutoAccuracyCali", resourceCulture);
            }
        }


        public static string AutoAdd {
            get {
                return ResourceManager.GetString("AutoAdd", resourceCulture);
            }
        }


        public static string autoBackup {
            get {
                return ResourceManager.GetString("autoBackup", resourceCulture);
            }
        }


        public static string AutoCaliMode {
            get {
                return ResourceManager.GetString("AutoCaliMode", resourceCulture);
            }
        }


        public static string autoCheckGetChlInfoFail {
            get {
                return ResourceManager.GetString("autoCheckGetChlInfoFail", resourceCulture);
            }
        }


        public static string autoContinueTest {
            get {
                return ResourceManager.GetString("autoContinueTest", resourceCulture);
            }
        }


        public static string autoCreateDatabase {
            get {
                return ResourceManager.GetString("autoCreateDatabase", resourceCulture);
            }
        }


        public static string autoCtrlStep {
            get {
                return ResourceManager.GetString("autoCtrlStep", resourceCulture);
            }
        }


        public static string AutoCurr {
            get {
                return ResourceManager.GetString("AutoCurr", resourceCulture);
            }
        }


        public static string AutoDBSuccess {
            get {
                return ResourceManager.GetString("AutoDBSuccess", resourceCulture);
            }
        }


        public static string AutoEquipAdjust {
            get {
                return ResourceManager.GetString("AutoEquipAdjust", resourceCulture);
            }
        }


        public static string AutoExportRule {
            get {
                return ResourceManager.GetString("AutoExportRule", resourceCulture);
            }
        }


        public static string AutoGetINSPSEQ {
            get {
                return ResourceManager.GetString("AutoGetINSPSEQ", resourceCulture);
            }
        }


        public static string AutoGetRangeValNotSupport {
            get {
                return ResourceManager.GetString("AutoGetRangeValNotSupport", resourceCulture);
            }
        }


        public static string AutoImportAdapterConfMismatch {
            get {
                return ResourceManager.GetString("AutoImportAdapterConfMismatch", resourceCulture);
            }
        }


        public static string autoLine3ptTip1 {
            get {
                return ResourceManager.GetString("autoLine3ptTip1", resourceCulture);
            }
        }


        public static string autoLine3ptTip2 {
            get {
                return ResourceManager.GetString("autoLine3ptTip2", resourceCulture);
            }
        }


        public static string AutoLine3ptTip3 {
            get {
                return ResourceManager.GetString("AutoLine3ptTip3", resourceCulture);
            }
        }


        public static string AutoLine3ptTip4 {
            get {
                return ResourceManager.GetString("AutoLine3ptTip4", resourceCulture);
            }
        }


        public static string AutoLine3ptTip5 {
            get {
                return ResourceManager.GetString("AutoLine3ptTip5", resourceCulture);
            }
        }


        public static string AutoLine3ptTip6 {
            get {
                return ResourceManager.GetString("AutoLine3ptTip6", resourceCulture);
            }
        }


        public static string autoLineCallInterfaceTip1 {
            get {
                return ResourceManager.GetString("autoLineCallInterfaceTip1", resourceCulture);
            }
        }


        public static string autoLineCallInterfaceTip2 {
            get {
                return ResourceManager.GetString("autoLineCallInterfaceTip2", resourceCulture);
            }
        }


        public static string autolineFireAlarmTip1 {
            get {
                return ResourceManager.GetString("autolineFireAlarmTip1", resourceCulture);
            }
        }


        public static string autolineFireAlarmTip2 {
            get {
                return ResourceManager.GetString("autolineFireAlarmTip2", resourceCulture);
            }
        }


        public static string autolineFireAlarmTip3 {
            get {
                return ResourceManager.GetString("autolineFireAlarmTip3", resourceCulture);
            }
        }


        public static string autolineFireAlarmTip4 {
            get {
                return ResourceManager.GetString("autolineFireAlarmTip4", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile12 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile12", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile13 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile13", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile14 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile14", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile15 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile15", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile16 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile16", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile18 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile18", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile19 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile19", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile20 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile20", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile21 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile21", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile6 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile6", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile7 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile7", resourceCulture);
            }
        }


        public static string AutoLineLogLogFile9 {
            get {
                return ResourceManager.GetString("AutoLineLogLogFile9", resourceCulture);
            }
        }


        public static string AutoLineLogMdlText1 {
            get {
                return ResourceManager.GetString("AutoLineLogMdlText1", resourceCulture);
            }
        }


        public static string AutoLineLogMdlText2 {
            get {
                return ResourceManager.GetString("AutoLineLogMdlText2", resourceCulture);
            }
        }


        public static string AutoLineLogText1 {
            get {
                return ResourceManager.GetString("AutoLineLogText1", resourceCulture);
            }
        }


        public static string AutoLineLogText2 {
            get {
                return ResourceManager.GetString("AutoLineLogText2", resourceCulture);
            }
        }


        public static string AutoLineLogText3 {
            get {
                return ResourceManager.GetString("AutoLineLogText3", resourceCulture);
            }
        }


        public static string AutoLineLogText4 {
            get {
                return ResourceManager.GetString("AutoLineLogText4", resourceCulture);
            }
        }


        public static string AutoLineLogText5 {
            get {
                return ResourceManager.GetString("AutoLineLogText5", resourceCulture);
            }
        }


        public static string AutoLineN20Send1 {
            get {
                return ResourceManager.GetString("AutoLineN20Send1", resourceCulture);
            }
        }


        public static string AutoLineN20Send10 {
            get {
                return ResourceManager.GetString("AutoLineN20Send10", resourceCulture);
            }
        }


        public static string AutoLineN20Send11 {
            get {
                return ResourceManager.GetString("AutoLineN20Send11", resourceCulture);
            }
        }


        public static string AutoLineN20Send12 {
            get {
                return ResourceManager.GetString("AutoLineN20Send12", resourceCulture);
            }
        }


        public static string AutoLineN20Send13 {
            get {
                return ResourceManager.GetString("AutoLineN20Send13", resourceCulture);
            }
        }


        public static string AutoLineN20Send14 {
            get {
                return ResourceManager.GetString("AutoLineN20Send14", resourceCulture);
            }
        }


        public static string AutoLineN20Send15 {
            get {
                return ResourceManager.GetString("AutoLineN20Send15", resourceCulture);
            }
        }


        public static string AutoLineN20Send16 {
            get {
                return ResourceManager.GetString("AutoLineN20Send16", resourceCulture);
            }
        }


        public static string AutoLineN20Send17 {
            get {
                return ResourceManager.GetString("AutoLineN20Send17", resourceCulture);
            }
        }


        public static string AutoLineN20Send18 {
            get {
                return ResourceManager.GetString("AutoLineN20Send18", resourceCulture);
            }
        }


        public static string AutoLineN20Send19 {
            get {
                return ResourceManager.GetString("AutoLineN20Send19", resourceCulture);
            }
        }


        public static string AutoLineN20Send2 {
            get {
                return ResourceManager.GetString("AutoLineN20Send2", resourceCulture);
            }
        }


        public static string AutoLineN20Send20 {
            get {
                return ResourceManager.GetString("AutoLineN20Send20", resourceCulture);
            }
        }


        public static string AutoLineN20Send21 {
            get {
                return ResourceManager.GetString("AutoLineN20Send21", resourceCulture);
            }
        }


        public static string AutoLineN20Send22 {
            get {
                return ResourceManager.GetString("AutoLineN20Send22", resourceCulture);
            }
        }


        public static string AutoLineN20Send23 {
            get {
                return ResourceManager.GetString("AutoLineN20Send23", resourceCulture);
            }
        }


        public static string AutoLineN20Send24 {
            get {
                return ResourceManager.GetString("AutoLineN20Send24", resourceCulture);
            }
        }


        public static string AutoLineN20Send25 {
            get {
                return ResourceManager.GetString("AutoLineN20Send25", resourceCulture);
            }
        }


        public static string AutoLineN20Send26 {
            get {
                return ResourceManager.GetString("AutoLineN20Send26", resourceCulture);
            }
        }


        public static string AutoLineN20Send27 {
            get {
                return ResourceManager.GetString("AutoLineN20Send27", resourceCulture);
            }
        }


        public static string AutoLineN20Send28 {
            get {
                return ResourceManager.GetString("AutoLineN20Send28", resourceCulture);
            }
        }


        public static string AutoLineN20Send29 {
            get {
                return ResourceManager.GetString("AutoLineN20Send29", resourceCulture);
            }
        }


        public static string AutoLineN20Send3 {
            get {
                return ResourceManager.GetString("AutoLineN20Send3", resourceCulture);
            }
        }


        public static string AutoLineN20Send30 {
            get {
                return ResourceManager.GetString("AutoLineN20Send30", resourceCulture);
            }
        }


        public static string AutoLineN20Send31 {
            get {
                return ResourceManager.GetString("AutoLineN20Send31", resourceCulture);
            }
        }


        public static string AutoLineN20Send32 {
            get {
                return ResourceManager.GetString("AutoLineN20Send32", resourceCulture);
            }
        }


        public static string AutoLineN20Send33 {
            get {
                return ResourceManager.GetString("AutoLineN20Send33", resourceCulture);
            }
        }


        public static string AutoLineN20Send34 {
            get {
                return ResourceManager.GetString("AutoLineN20Send34", resourceCulture);
            }
        }


        public static string AutoLineN20Send35 {
            get {
                return ResourceManager.GetString("AutoLineN20Send35", resourceCulture);
            }
        }


        public static string AutoLineN20Send36 {
            get {
                return ResourceManager.GetString("AutoLineN20Send36", resourceCulture);
            }
        }


        public static string AutoLineN20Send37 {
            get {
                return ResourceManager.GetString("AutoLineN20Send37", resourceCulture);
            }
        }


        public static string AutoLineN20Send38 {
            get {
                return ResourceManager.GetString("AutoLineN20Send38", resourceCulture);
            }
        }


        public static string AutoLineN20Send39 {
            get {
                return ResourceManager.GetString("AutoLineN20Send39", resourceCulture);
            }
        }


        public static string AutoLineN20Send4 {
            get {
                return ResourceManager.GetString("AutoLineN20Send4", resourceCulture);
            }
        }


        public static string AutoLineN20Send40 {
            get {
                return ResourceManager.GetString("AutoLineN20Send40", resourceCulture);
            }
        }


        public static string AutoLineN20Send41 {
            get {
                return ResourceManager.GetString("AutoLineN20Send41", resourceCulture);
            }
        }


        public static string AutoLineN20Send43 {
            get {
                return ResourceManager.GetString("AutoLineN20Send43", resourceCulture);
            }
        }


        public static string AutoLineN20Send44 {
            get {
                return ResourceManager.GetString("AutoLineN20Send44", resourceCulture);
            }
        }


        public static string AutoLineN20Send45 {
            get {
                return ResourceManager.GetString("AutoLineN20Send45", resourceCulture);
            }
        }


        public static string AutoLineN20Send47 {
            get {
                return ResourceManager.GetString("AutoLineN20Send47", resourceCulture);
            }
        }


        public static string AutoLineN20Send48 {
            get {
                return ResourceManager.GetString("AutoLineN20Send48", resourceCulture);
            }
        }


        public static string AutoLineN20Send49 {
            get {
                return ResourceManager.GetString("AutoLineN20Send49", resourceCulture);
            }
        }


        public static string AutoLineN20Send5 {
            get {
                return ResourceManager.GetString("AutoLineN20Send5", resourceCulture);
            }
        }


        public static string AutoLineN20Send50 {
            get {
                return ResourceManager.GetString("AutoLineN20Send50", resourceCulture);
            }
        }


        public static string AutoLineN20Send51 {
            get {
                return ResourceManager.GetString("AutoLineN20Send51", resourceCulture);
            }
        }


        public static string AutoLineN20Send6 {
            get {
                return ResourceManager.GetString("AutoLineN20Send6", resourceCulture);
            }
        }


        public static string AutoLineN20Send7 {
            get {
                return ResourceManager.GetString("AutoLineN20Send7", resourceCulture);
            }
        }


        public static string AutoLineN20Send8 {
            get {
                return ResourceManager.GetString("AutoLineN20Send8", resourceCulture);
            }
        }


        public static string AutoLineN20Send9 {
            get {
                return ResourceManager.GetString("AutoLineN20Send9", resourceCulture);
            }
        }


        public static string AutoLineN2GetPutTip1 {
            get {
                return ResourceManager.GetString("AutoLineN2GetPutTip1", resourceCulture);
            }
        }


        public static string AutoLineN2GetPutTip2 {
            get {
                return ResourceManager.GetString("AutoLineN2GetPutTip2", resourceCulture);
            }
        }


        public static string AutoLineN2GetPutTip3 {
            get {
                return ResourceManager.GetString("AutoLineN2GetPutTip3", resourceCulture);
            }
        }


        public static string AutoLineN2GetPutTip4 {
            get {
                return ResourceManager.GetString("AutoLineN2GetPutTip4", resourceCulture);
            }
        }


        public static string AutoLineN2GetPutTip5 {
            get {
                return ResourceManager.GetString("AutoLineN2GetPutTip5", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send1 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send1", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send10 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send10", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send11 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send11", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send2 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send2", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send3 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send3", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send4 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send4", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send5 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send5", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send6 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send6", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send7 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send7", resourceCulture);
            }
        }


        public static string AutoLIneSTF0Send8 {
            get {
                return ResourceManager.GetString("AutoLIneSTF0Send8", resourceCulture);
            }
        }


        public static string AutoLineStopSignTip {
            get {
                return ResourceManager.GetString("AutoLineStopSignTip", resourceCulture);
            }
        }


        public static string AutoLineTSC0Send1 {
            get {
                return ResourceManager.GetString("AutoLineTSC0Send1", resourceCulture);
            }
        }


        public static string AutoLineTSC0Send2 {
            get {
                return ResourceManager.GetString("AutoLineTSC0Send2", resourceCulture);
            }
        }


        public static string AutoLineTSC0Send3 {
            get {
                return ResourceManager.GetString("AutoLineTSC0Send3", resourceCulture);
            }
        }


        public static string AutoLineTSC0Send4 {
            get {
                return ResourceManager.GetString("AutoLineTSC0Send4", resourceCulture);
            }
        }


        public static string AutoLineTSC0Send5 {
            get {
                return ResourceManager.GetString("AutoLineTSC0Send5", resourceCulture);
            }
        }


        public static string AutoLineTSC0Send6 {
            get {
                return ResourceManager.GetString("AutoLineTSC0Send6", resourceCulture);
            }
        }


        public static string AutoLoadAdapter {
            get {
                return ResourceManager.GetString("AutoLoadAdapter", resourceCulture);
            }
        }


        public static string AutoLoadAdapterAndStepParamUnmatch {
            get {
                return ResourceManager.GetString("AutoLoadAdapterAndStepParamUnmatch", resourceCulture);
            }
        }


        public static string AutoLoadAdapterTip {
            get {
                return ResourceManager.GetString("AutoLoadAdapterTip", resourceCulture);
            }
        }


        public static string AutoLoadbarcodeDirAir {
            get {
                return ResourceManager.GetString("AutoLoadbarcodeDirAir", resourceCulture);
            }
        }

        public static string AutoLoadStepDirAir {
            get {
                return ResourceManager.GetString("AutoLoadStepDirAir", resourceCulture);
            }
        }


        public static string autoLockChlCountBigThanSet {
            get {
                return ResourceManager.GetString("autoLockChlCountBigThanSet", resourceCulture);
            }
        }


        public static string autoLockOfflineChl {
            get {
                return ResourceManager.GetString("autoLockOfflineChl", resourceCulture);
            }
        }

        public static string Automatic {
            get {
                return ResourceManager.GetString("Automatic", resourceCulture);
            }
        }


        public static string AutomaticallyLogOutOrSwitchUsersWithinASetTime {
            get {
                return ResourceManager.GetString("AutomaticallyLogOutOrSwitchUsersWithinASetTime", resourceCulture);
            }
        }


        public static string AutomaticSchedulingSwitch {
            get {
                return ResourceManager.GetString("AutomaticSchedulingSwitch", resourceCulture);
            }
        }


        public static string automationConfChangedTip {
            get {
                return ResourceManager.GetString("automationConfChangedTip", resourceCulture);
            }
        }


        public static string automationProcess {
            get {
                return ResourceManager.GetString("automationProcess", resourceCulture);
            }
        }


        public static string automationServerAddr1 {
            get {
                return ResourceManager.GetString("automationServerAddr1", resourceCulture);
            }
        }


        public static string automationServerAddr2 {
            get {
                return ResourceManager.GetString("automationServerAddr2", resourceCulture);
            }
        }


        public static string autoNG {
            get {
                return ResourceManager.GetString("autoNG", resourceCulture);
            }
        }

        public static string autoNgLockChl {
            get {
                return ResourceManager.GetString("autoNgLockChl", resourceCulture);
            }
        }

        public static string autoNostart {
            get {
                return ResourceManager.GetString("autoNostart", resourceCulture);
            }
        }


        public static string autoRun {
            get {
                return ResourceManager.GetString("autoRun", resourceCulture);
            }
        }


        public static string autoSave {
            get {
                return ResourceManager.GetString("autoSave", resourceCulture);
            }
        }

        public static string autoSpray {
            get {
                return ResourceManager.GetString("autoSpray", resourceCulture);
            }
        }

        public static string autoSprayDesc {
            get {
                return ResourceManager.GetString("autoSprayDesc", resourceCulture);
            }
        }

        public static string autoSprayMsgTip1 {
            get {
                return ResourceManager.GetString("autoSprayMsgTip1", resourceCulture);
            }
        }

        public static string autoSprayMsgTip2 {
            get {
                return ResourceManager.GetString("autoSprayMsgTip2", resourceCulture);
            }
        }


        public static string autoState {
            get {
                return ResourceManager.GetString("autoState", resourceCulture);
            }
        }


        public static string AutoStatus {
            get {
                return ResourceManager.GetString("AutoStatus", resourceCulture);
            }
        }


        public static string autoVacuum {
            get {
                return ResourceManager.GetString("autoVacuum", resourceCulture);
            }
        }


        public static string autoVacuumTime {
            get {
                return ResourceManager.GetString("autoVacuumTime", resourceCulture);
            }
        }


        public static string autoVoltCheckDiffTip {
            get {
                return ResourceManager.GetString("autoVoltCheckDiffTip", resourceCulture);
            }
        }


        public static string AutoWireOrderTest {
            get {
                return ResourceManager.GetString("AutoWireOrderTest", resourceCulture);
            }
        }


        public static string AutoWndTip1 {
            get {
                return ResourceManager.GetString("AutoWndTip1", resourceCulture);
            }
        }


        public static string AutoWndTip2 {
            get {
                return ResourceManager.GetString("AutoWndTip2", resourceCulture);
            }
        }


        public static string AutoWndTip3 {
            get {
                return ResourceManager.GetString("AutoWndTip3", resourceCulture);
            }
        }


        public static string AutoWndTip4 {
            get {
                return ResourceManager.GetString("AutoWndTip4", resourceCulture);
            }
        }


        public static string AutoWndTip5 {
            get {
                return ResourceManager.GetString("AutoWndTip5", resourceCulture);
            }
        }
    }
}
