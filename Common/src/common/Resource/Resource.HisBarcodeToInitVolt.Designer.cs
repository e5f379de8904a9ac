namespace Common.Resource {
    public partial class Resource {

        public static string HisBarcodeRepeated {
            get {
                return ResourceManager.GetString("HisBarcodeRepeated", resourceCulture);
            }
        }
        
        public static string HisBarcodeRepeatSingleStart {
            get {
                return ResourceManager.GetString("HisBarcodeRepeatSingleStart", resourceCulture);
            }
        }

        public static string HisConfig {
            get {
                return ResourceManager.GetString("HisConfig", resourceCulture);
            }
        }
        public static string HisConginueRecoverTool {
            get {
                return ResourceManager.GetString("HisConginueRecoverTool", resourceCulture);
            }
        }
        public static string hisContinue {
            get {
                return ResourceManager.GetString("hisContinue", resourceCulture);
            }
        }

        public static string HisContinueDisable {
            get {
                return ResourceManager.GetString("HisContinueDisable", resourceCulture);
            }
        }
        public static string HisContinueExist {
            get {
                return ResourceManager.GetString("HisContinueExist", resourceCulture);
            }
        }

        public static string HisContinueMult {
            get {
                return ResourceManager.GetString("HisContinueMult", resourceCulture);
            }
        }
        public static string HisContinueResume {
            get {
                return ResourceManager.GetString("HisContinueResume", resourceCulture);
            }
        }
        public static string HisContinueResumeTip {
            get {
                return ResourceManager.GetString("HisContinueResumeTip", resourceCulture);
            }
        }
        public static string HisContinueSvrTip {
            get {
                return ResourceManager.GetString("HisContinueSvrTip", resourceCulture);
            }
        }
        public static string HisContinueTimeout {
            get {
                return ResourceManager.GetString("HisContinueTimeout", resourceCulture);
            }
        }
        public static string hisRecoverTool {
            get {
                return ResourceManager.GetString("hisRecoverTool", resourceCulture);
            }
        }

        public static string HisStepFileIncompatible {
            get {
                return ResourceManager.GetString("HisStepFileIncompatible", resourceCulture);
            }
        }
        public static string history {
            get {
                return ResourceManager.GetString("history", resourceCulture);
            }
        }
        public static string historyData {
            get {
                return ResourceManager.GetString("historyData", resourceCulture);
            }
        }
        public static string historyExport {
            get {
                return ResourceManager.GetString("historyExport", resourceCulture);
            }
        }
        public static string HistoryLog {
            get {
                return ResourceManager.GetString("HistoryLog", resourceCulture);
            }
        }
        public static string hisYieldQuery {
            get {
                return ResourceManager.GetString("hisYieldQuery", resourceCulture);
            }
        }
        public static string holdingPressureTime {
            get {
                return ResourceManager.GetString("holdingPressureTime", resourceCulture);
            }
        }
        public static string Home {
            get {
                return ResourceManager.GetString("Home", resourceCulture);
            }
        }
        public static string HorizontalArrangement {
            get {
                return ResourceManager.GetString("HorizontalArrangement", resourceCulture);
            }
        }
        public static string HostLink {
            get {
                return ResourceManager.GetString("HostLink", resourceCulture);
            }
        }
        public static string HostLinkFunType {
            get {
                return ResourceManager.GetString("HostLinkFunType", resourceCulture);
            }
        }
        public static string HostLinkFunType1 {
            get {
                return ResourceManager.GetString("HostLinkFunType1", resourceCulture);
            }
        }
        public static string HostLinkFunType5 {
            get {
                return ResourceManager.GetString("HostLinkFunType5", resourceCulture);
            }
        }
        public static string HostLinkFunType6 {
            get {
                return ResourceManager.GetString("HostLinkFunType6", resourceCulture);
            }
        }
        public static string HostLinkFunType7 {
            get {
                return ResourceManager.GetString("HostLinkFunType7", resourceCulture);
            }
        }
        public static string hotDryTime {
            get {
                return ResourceManager.GetString("hotDryTime", resourceCulture);
            }
        }
        public static string hour {
            get {
                return ResourceManager.GetString("hour", resourceCulture);
            }
        }
        public static string hourMinSecMs {
            get {
                return ResourceManager.GetString("hourMinSecMs", resourceCulture);
            }
        }
        public static string HowManyChannelsToDisplayADividingLine0MeansNoDividingLine {
            get {
                return ResourceManager.GetString("HowManyChannelsToDisplayADividingLine0MeansNoDividingLine", resourceCulture);
            }
        }

        public static string HSendStartFail {
            get {
                return ResourceManager.GetString("HSendStartFail", resourceCulture);
            }
        }
        public static string HSMSCommunicationLOGLog {
            get {
                return ResourceManager.GetString("HSMSCommunicationLOGLog", resourceCulture);
            }
        }
        public static string httpErrTip500 {
            get {
                return ResourceManager.GetString("httpErrTip500", resourceCulture);
            }
        }
        public static string httpExport {
            get {
                return ResourceManager.GetString("httpExport", resourceCulture);
            }
        }
        public static string HttpPostTom {
            get {
                return ResourceManager.GetString("HttpPostTom", resourceCulture);
            }
        }
        public static string httpTomErrTip1 {
            get {
                return ResourceManager.GetString("httpTomErrTip1", resourceCulture);
            }
        }
        public static string httpTomErrTip2 {
            get {
                return ResourceManager.GetString("httpTomErrTip2", resourceCulture);
            }
        }
        public static string httpTomErrTip3 {
            get {
                return ResourceManager.GetString("httpTomErrTip3", resourceCulture);
            }
        }
        public static string httpTomErrTip4 {
            get {
                return ResourceManager.GetString("httpTomErrTip4", resourceCulture);
            }
        }
        public static string Humidity {
            get {
                return ResourceManager.GetString("Humidity", resourceCulture);
            }
        }
        public static string HumidityChange {
            get {
                return ResourceManager.GetString("HumidityChange", resourceCulture);
            }
        }
        public static string humidityCtrl {
            get {
                return ResourceManager.GetString("humidityCtrl", resourceCulture);
            }
        }
        public static string HumidityNotInRange {
            get {
                return ResourceManager.GetString("HumidityNotInRange", resourceCulture);
            }
        }
        public static string humidityOverLimit {
            get {
                return ResourceManager.GetString("humidityOverLimit", resourceCulture);
            }
        }
        public static string humidityVal {
            get {
                return ResourceManager.GetString("humidityVal", resourceCulture);
            }
        }
        public static string humidityvalue {
            get {
                return ResourceManager.GetString("humidityvalue", resourceCulture);
            }
        }

        public static string HZSXDelFailed {
            get {
                return ResourceManager.GetString("HZSXDelFailed", resourceCulture);
            }
        }
        public static string HZSXHisInsertFailed {
            get {
                return ResourceManager.GetString("HZSXHisInsertFailed", resourceCulture);
            }
        }
        public static string HZSXInsertFailed {
            get {
                return ResourceManager.GetString("HZSXInsertFailed", resourceCulture);
            }
        }

        public static string I0_FAIL_AC {
            get {
                return ResourceManager.GetString("I0_FAIL_AC", resourceCulture);
            }
        }
        public static string IBackupServerInfo {
            get {
                return ResourceManager.GetString("IBackupServerInfo", resourceCulture);
            }
        }
        public static string IconSize {
            get {
                return ResourceManager.GetString("IconSize", resourceCulture);
            }
        }
        public static string identityCode {
            get {
                return ResourceManager.GetString("identityCode", resourceCulture);
            }
        }
        public static string IDMismatch {
            get {
                return ResourceManager.GetString("IDMismatch", resourceCulture);
            }
        }
        public static string If {
            get {
                return ResourceManager.GetString("If", resourceCulture);
            }
        }
        public static string IFactory0LogMES1 {
            get {
                return ResourceManager.GetString("IFactory0LogMES1", resourceCulture);
            }
        }
        public static string IFactory0LogMES2 {
            get {
                return ResourceManager.GetString("IFactory0LogMES2", resourceCulture);
            }
        }
        public static string IFactory0LogMES3 {
            get {
                return ResourceManager.GetString("IFactory0LogMES3", resourceCulture);
            }
        }
        public static string IFactory0LogMES4 {
            get {
                return ResourceManager.GetString("IFactory0LogMES4", resourceCulture);
            }
        }
        public static string IFactory0LogMES5 {
            get {
                return ResourceManager.GetString("IFactory0LogMES5", resourceCulture);
            }
        }
        public static string IFactory0LogMES6 {
            get {
                return ResourceManager.GetString("IFactory0LogMES6", resourceCulture);
            }
        }
        public static string IFactory0LogMES7 {
            get {
                return ResourceManager.GetString("IFactory0LogMES7", resourceCulture);
            }
        }
        public static string IFactory0LogMES8 {
            get {
                return ResourceManager.GetString("IFactory0LogMES8", resourceCulture);
            }
        }

        public static string IFactory0Send10 {
            get {
                return ResourceManager.GetString("IFactory0Send10", resourceCulture);
            }
        }
        public static string IFactory0Send100 {
            get {
                return ResourceManager.GetString("IFactory0Send100", resourceCulture);
            }
        }
        public static string IFactory0Send11 {
            get {
                return ResourceManager.GetString("IFactory0Send11", resourceCulture);
            }
        }
        public static string IFactory0Send14 {
            get {
                return ResourceManager.GetString("IFactory0Send14", resourceCulture);
            }
        }
        public static string IFactory0Send15 {
            get {
                return ResourceManager.GetString("IFactory0Send15", resourceCulture);
            }
        }
        public static string IFactory0Send16 {
            get {
                return ResourceManager.GetString("IFactory0Send16", resourceCulture);
            }
        }
        public static string IFactory0Send17 {
            get {
                return ResourceManager.GetString("IFactory0Send17", resourceCulture);
            }
        }
        public static string IFactory0Send18 {
            get {
                return ResourceManager.GetString("IFactory0Send18", resourceCulture);
            }
        }
        public static string IFactory0Send19 {
            get {
                return ResourceManager.GetString("IFactory0Send19", resourceCulture);
            }
        }
        public static string IFactory0Send2 {
            get {
                return ResourceManager.GetString("IFactory0Send2", resourceCulture);
            }
        }
        public static string IFactory0Send20 {
            get {
                return ResourceManager.GetString("IFactory0Send20", resourceCulture);
            }
        }
        public static string IFactory0Send21 {
            get {
                return ResourceManager.GetString("IFactory0Send21", resourceCulture);
            }
        }
        public static string IFactory0Send23 {
            get {
                return ResourceManager.GetString("IFactory0Send23", resourceCulture);
            }
        }
        public static string IFactory0Send24 {
            get {
                return ResourceManager.GetString("IFactory0Send24", resourceCulture);
            }
        }
        public static string IFactory0Send25 {
            get {
                return ResourceManager.GetString("IFactory0Send25", resourceCulture);
            }
        }
        public static string IFactory0Send26 {
            get {
                return ResourceManager.GetString("IFactory0Send26", resourceCulture);
            }
        }
        public static string IFactory0Send27 {
            get {
                return ResourceManager.GetString("IFactory0Send27", resourceCulture);
            }
        }
        public static string IFactory0Send28 {
            get {
                return ResourceManager.GetString("IFactory0Send28", resourceCulture);
            }
        }
        public static string IFactory0Send29 {
            get {
                return ResourceManager.GetString("IFactory0Send29", resourceCulture);
            }
        }
        public static string IFactory0Send3 {
            get {
                return ResourceManager.GetString("IFactory0Send3", resourceCulture);
            }
        }
        public static string IFactory0Send30 {
            get {
                return ResourceManager.GetString("IFactory0Send30", resourceCulture);
            }
        }
        public static string IFactory0Send31 {
            get {
                return ResourceManager.GetString("IFactory0Send31", resourceCulture);
            }
        }
        public static string IFactory0Send32 {
            get {
                return ResourceManager.GetString("IFactory0Send32", resourceCulture);
            }
        }
        public static string IFactory0Send33 {
            get {
                return ResourceManager.GetString("IFactory0Send33", resourceCulture);
            }
        }
        public static string IFactory0Send34 {
            get {
                return ResourceManager.GetString("IFactory0Send34", resourceCulture);
            }
        }
        public static string IFactory0Send35 {
            get {
                return ResourceManager.GetString("IFactory0Send35", resourceCulture);
            }
        }
        public static string IFactory0Send36 {
            get {
                return ResourceManager.GetString("IFactory0Send36", resourceCulture);
            }
        }
        public static string IFactory0Send37 {
            get {
                return ResourceManager.GetString("IFactory0Send37", resourceCulture);
            }
        }
        public static string IFactory0Send38 {
            get {
                return ResourceManager.GetString("IFactory0Send38", resourceCulture);
            }
        }
        public static string IFactory0Send39 {
            get {
                return ResourceManager.GetString("IFactory0Send39", resourceCulture);
            }
        }
        public static string IFactory0Send4 {
            get {
                return ResourceManager.GetString("IFactory0Send4", resourceCulture);
            }
        }
        public static string IFactory0Send40 {
            get {
                return ResourceManager.GetString("IFactory0Send40", resourceCulture);
            }
        }
        public static string IFactory0Send41 {
            get {
                return ResourceManager.GetString("IFactory0Send41", resourceCulture);
            }
        }
        public static string IFactory0Send42 {
            get {
                return ResourceManager.GetString("IFactory0Send42", resourceCulture);
            }
        }
        public static string IFactory0Send43 {
            get {
                return ResourceManager.GetString("IFactory0Send43", resourceCulture);
            }
        }
        public static string IFactory0Send44 {
            get {
                return ResourceManager.GetString("IFactory0Send44", resourceCulture);
            }
        }
        public static string IFactory0Send45 {
            get {
                return ResourceManager.GetString("IFactory0Send45", resourceCulture);
            }
        }
        public static string IFactory0Send46 {
            get {
                return ResourceManager.GetString("IFactory0Send46", resourceCulture);
            }
        }
        public static string IFactory0Send47 {
            get {
                return ResourceManager.GetString("IFactory0Send47", resourceCulture);
            }
        }
        public static string IFactory0Send49 {
            get {
                return ResourceManager.GetString("IFactory0Send49", resourceCulture);
            }
        }
        public static string IFactory0Send5 {
            get {
                return ResourceManager.GetString("IFactory0Send5", resourceCulture);
            }
        }
        public static string IFactory0Send51 {
            get {
                return ResourceManager.GetString("IFactory0Send51", resourceCulture);
            }
        }
        public static string IFactory0Send52 {
            get {
                return ResourceManager.GetString("IFactory0Send52", resourceCulture);
            }
        }
        public static string IFactory0Send53 {
            get {
                return ResourceManager.GetString("IFactory0Send53", resourceCulture);
            }
        }
        public static string IFactory0Send54 {
            get {
                return ResourceManager.GetString("IFactory0Send54", resourceCulture);
            }
        }
        public static string IFactory0Send56 {
            get {
                return ResourceManager.GetString("IFactory0Send56", resourceCulture);
            }
        }
        public static string IFactory0Send57 {
            get {
                return ResourceManager.GetString("IFactory0Send57", resourceCulture);
            }
        }
        public static string IFactory0Send58 {
            get {
                return ResourceManager.GetString("IFactory0Send58", resourceCulture);
            }
        }
        public static string IFactory0Send59 {
            get {
                return ResourceManager.GetString("IFactory0Send59", resourceCulture);
            }
        }
        public static string IFactory0Send6 {
            get {
                return ResourceManager.GetString("IFactory0Send6", resourceCulture);
            }
        }
        public static string IFactory0Send60 {
            get {
                return ResourceManager.GetString("IFactory0Send60", resourceCulture);
            }
        }
        public static string IFactory0Send61 {
            get {
                return ResourceManager.GetString("IFactory0Send61", resourceCulture);
            }
        }
        public static string IFactory0Send62 {
            get {
                return ResourceManager.GetString("IFactory0Send62", resourceCulture);
            }
        }
        public static string IFactory0Send63 {
            get {
                return ResourceManager.GetString("IFactory0Send63", resourceCulture);
            }
        }
        public static string IFactory0Send64 {
            get {
                return ResourceManager.GetString("IFactory0Send64", resourceCulture);
            }
        }
        public static string IFactory0Send65 {
            get {
                return ResourceManager.GetString("IFactory0Send65", resourceCulture);
            }
        }
        public static string IFactory0Send66 {
            get {
                return ResourceManager.GetString("IFactory0Send66", resourceCulture);
            }
        }
        public static string IFactory0Send67 {
            get {
                return ResourceManager.GetString("IFactory0Send67", resourceCulture);
            }
        }
        public static string IFactory0Send68 {
            get {
                return ResourceManager.GetString("IFactory0Send68", resourceCulture);
            }
        }
        public static string IFactory0Send69 {
            get {
                return ResourceManager.GetString("IFactory0Send69", resourceCulture);
            }
        }
        public static string IFactory0Send7 {
            get {
                return ResourceManager.GetString("IFactory0Send7", resourceCulture);
            }
        }
        public static string IFactory0Send70 {
            get {
                return ResourceManager.GetString("IFactory0Send70", resourceCulture);
            }
        }
        public static string IFactory0Send71 {
            get {
                return ResourceManager.GetString("IFactory0Send71", resourceCulture);
            }
        }
        public static string IFactory0Send72 {
            get {
                return ResourceManager.GetString("IFactory0Send72", resourceCulture);
            }
        }
        public static string IFactory0Send73 {
            get {
                return ResourceManager.GetString("IFactory0Send73", resourceCulture);
            }
        }
        public static string IFactory0Send74 {
            get {
                return ResourceManager.GetString("IFactory0Send74", resourceCulture);
            }
        }
        public static string IFactory0Send76 {
            get {
                return ResourceManager.GetString("IFactory0Send76", resourceCulture);
            }
        }
        public static string IFactory0Send77 {
            get {
                return ResourceManager.GetString("IFactory0Send77", resourceCulture);
            }
        }
        public static string IFactory0Send78 {
            get {
                return ResourceManager.GetString("IFactory0Send78", resourceCulture);
            }
        }
        public static string IFactory0Send79 {
            get {
                return ResourceManager.GetString("IFactory0Send79", resourceCulture);
            }
        }
        public static string IFactory0Send8 {
            get {
                return ResourceManager.GetString("IFactory0Send8", resourceCulture);
            }
        }
        public static string IFactory0Send80 {
            get {
                return ResourceManager.GetString("IFactory0Send80", resourceCulture);
            }
        }
        public static string IFactory0Send81 {
            get {
                return ResourceManager.GetString("IFactory0Send81", resourceCulture);
            }
        }
        public static string IFactory0Send82 {
            get {
                return ResourceManager.GetString("IFactory0Send82", resourceCulture);
            }
        }
        public static string IFactory0Send83 {
            get {
                return ResourceManager.GetString("IFactory0Send83", resourceCulture);
            }
        }
        public static string IFactory0Send84 {
            get {
                return ResourceManager.GetString("IFactory0Send84", resourceCulture);
            }
        }
        public static string IFactory0Send85 {
            get {
                return ResourceManager.GetString("IFactory0Send85", resourceCulture);
            }
        }
        public static string IFactory0Send86 {
            get {
                return ResourceManager.GetString("IFactory0Send86", resourceCulture);
            }
        }
        public static string IFactory0Send87 {
            get {
                return ResourceManager.GetString("IFactory0Send87", resourceCulture);
            }
        }
        public static string IFactory0Send88 {
            get {
                return ResourceManager.GetString("IFactory0Send88", resourceCulture);
            }
        }
        public static string IFactory0Send89 {
            get {
                return ResourceManager.GetString("IFactory0Send89", resourceCulture);
            }
        }
        public static string IFactory0Send9 {
            get {
                return ResourceManager.GetString("IFactory0Send9", resourceCulture);
            }
        }
        public static string IFactory0Send90 {
            get {
                return ResourceManager.GetString("IFactory0Send90", resourceCulture);
            }
        }
        public static string IFactory0Send91 {
            get {
                return ResourceManager.GetString("IFactory0Send91", resourceCulture);
            }
        }
        public static string IFactory0Send92 {
            get {
                return ResourceManager.GetString("IFactory0Send92", resourceCulture);
            }
        }
        public static string IFactory0Send93 {
            get {
                return ResourceManager.GetString("IFactory0Send93", resourceCulture);
            }
        }
        public static string IFactory0Send94 {
            get {
                return ResourceManager.GetString("IFactory0Send94", resourceCulture);
            }
        }
        public static string IFactory0Send95 {
            get {
                return ResourceManager.GetString("IFactory0Send95", resourceCulture);
            }
        }
        public static string IFactory0Send96 {
            get {
                return ResourceManager.GetString("IFactory0Send96", resourceCulture);
            }
        }
        public static string IFactory0Send97 {
            get {
                return ResourceManager.GetString("IFactory0Send97", resourceCulture);
            }
        }
        public static string IFactory0Send99 {
            get {
                return ResourceManager.GetString("IFactory0Send99", resourceCulture);
            }
        }
        public static string ifCanNotEmpty {
            get {
                return ResourceManager.GetString("ifCanNotEmpty", resourceCulture);
            }
        }
        public static string ifCanNotJumpCurrLine {
            get {
                return ResourceManager.GetString("ifCanNotJumpCurrLine", resourceCulture);
            }
        }
        public static string ifCnd {
            get {
                return ResourceManager.GetString("ifCnd", resourceCulture);
            }
        }
        public static string ifGarravex {
            get {
                return ResourceManager.GetString("ifGarravex", resourceCulture);
            }
        }
        public static string ifDurationTimeErr {
            get {
                return ResourceManager.GetString("ifDurationTimeErr", resourceCulture);
            }
        }
        public static string ifFileRepeat {
            get {
                return ResourceManager.GetString("ifFileRepeat", resourceCulture);
            }
        }
        public static string ifNoBarcode {
            get {
                return ResourceManager.GetString("ifNoBarcode", resourceCulture);
            }
        }
        public static string ifSmbus {
            get {
                return ResourceManager.GetString("ifSmbus", resourceCulture);
            }
        }
        public static string IfTheWELTARENFileExistsWhetherToRenameIt {
            get {
                return ResourceManager.GetString("IfTheWELTARENFileExistsWhetherToRenameIt", resourceCulture);
            }
        }
        public static string IGBT_ToolIP {
            get {
                return ResourceManager.GetString("IGBT_ToolIP", resourceCulture);
            }
        }
        public static string Ignore {
            get {
                return ResourceManager.GetString("Ignore", resourceCulture);
            }
        }
        public static string ignoreSave {
            get {
                return ResourceManager.GetString("ignoreSave", resourceCulture);
            }
        }
        public static string IgnoreSend {
            get {
                return ResourceManager.GetString("IgnoreSend", resourceCulture);
            }
        }
        public static string ignoreStart {
            get {
                return ResourceManager.GetString("ignoreStart", resourceCulture);
            }
        }
        public static string Illegal {
            get {
                return ResourceManager.GetString("Illegal", resourceCulture);
            }
        }
        public static string illustrate {
            get {
                return ResourceManager.GetString("illustrate", resourceCulture);
            }
        }
        public static string imageFileEmptyCannotMove {
            get {
                return ResourceManager.GetString("imageFileEmptyCannotMove", resourceCulture);
            }
        }
        public static string imageFileLengthErrCannotMove {
            get {
                return ResourceManager.GetString("imageFileLengthErrCannotMove", resourceCulture);
            }
        }
        public static string ImmediateScan {
            get {
                return ResourceManager.GetString("ImmediateScan", resourceCulture);
            }
        }
        public static string Impedance1 {
            get {
                return ResourceManager.GetString("Impedance1", resourceCulture);
            }
        }
        public static string import {
            get {
                return ResourceManager.GetString("import", resourceCulture);
            }
        }
        public static string importAuxToResult {
            get {
                return ResourceManager.GetString("importAuxToResult", resourceCulture);
            }
        }
        public static string importAuxToTmp {
            get {
                return ResourceManager.GetString("importAuxToTmp", resourceCulture);
            }
        }
        public static string importBarcode {
            get {
                return ResourceManager.GetString("importBarcode", resourceCulture);
            }
        }
        public static string ImportClearStepParamWhetherToContinue {
            get {
                return ResourceManager.GetString("ImportClearStepParamWhetherToContinue", resourceCulture);
            }
        }
        public static string importCloudFileFail {
            get {
                return ResourceManager.GetString("importCloudFileFail", resourceCulture);
            }
        }
        public static string importCurrOnly {
            get {
                return ResourceManager.GetString("importCurrOnly", resourceCulture);
            }
        }
        public static string ImportDbData {
            get {
                return ResourceManager.GetString("ImportDbData", resourceCulture);
            }
        }
        public static string Imported {
            get {
                return ResourceManager.GetString("Imported", resourceCulture);
            }
        }
        public static string importExcept {
            get {
                return ResourceManager.GetString("importExcept", resourceCulture);
            }
        }
        public static string importFailed {
            get {
                return ResourceManager.GetString("importFailed", resourceCulture);
            }
        }
        public static string importFinish {
            get {
                return ResourceManager.GetString("importFinish", resourceCulture);
            }
        }
        public static string importKbValFinish {
            get {
                return ResourceManager.GetString("importKbValFinish", resourceCulture);
            }
        }
        public static string ImportKBValue {
            get {
                return ResourceManager.GetString("ImportKBValue", resourceCulture);
            }
        }
        public static string importLogTip {
            get {
                return ResourceManager.GetString("importLogTip", resourceCulture);
            }
        }
        public static string importMainToResult {
            get {
                return ResourceManager.GetString("importMainToResult", resourceCulture);
            }
        }
        public static string importMainToTmp {
            get {
                return ResourceManager.GetString("importMainToTmp", resourceCulture);
            }
        }
        public static string importMysql {
            get {
                return ResourceManager.GetString("importMysql", resourceCulture);
            }
        }
        public static string importPathNotExist {
            get {
                return ResourceManager.GetString("importPathNotExist", resourceCulture);
            }
        }
        public static string ImportSet {
            get {
                return ResourceManager.GetString("ImportSet", resourceCulture);
            }
        }
        public static string ImportSetFail {
            get {
                return ResourceManager.GetString("ImportSetFail", resourceCulture);
            }
        }
        public static string importStepLayer {
            get {
                return ResourceManager.GetString("importStepLayer", resourceCulture);
            }
        }
        public static string importTmpTableFailed {
            get {
                return ResourceManager.GetString("importTmpTableFailed", resourceCulture);
            }
        }
        public static string InconTempIntervals {
            get {
                return ResourceManager.GetString("InconTempIntervals", resourceCulture);
            }
        }
        public static string IncorrectUserOrPasswd {
            get {
                return ResourceManager.GetString("IncorrectUserOrPasswd", resourceCulture);
            }
        }
        public static string IncrementalLimit {
            get {
                return ResourceManager.GetString("IncrementalLimit", resourceCulture);
            }
        }
        public static string IncrementalStep {
            get {
                return ResourceManager.GetString("IncrementalStep", resourceCulture);
            }
        }
        public static string IncubatorBE {
            get {
                return ResourceManager.GetString("IncubatorBE", resourceCulture);
            }
        }
        public static string IncubatorCLIMATE {
            get {
                return ResourceManager.GetString("IncubatorCLIMATE", resourceCulture);
            }
        }
        public static string IncubatorESPEC {
            get {
                return ResourceManager.GetString("IncubatorESPEC", resourceCulture);
            }
        }
        public static string IncubatorKOMEG {
            get {
                return ResourceManager.GetString("IncubatorKOMEG", resourceCulture);
            }
        }
        public static string index {
            get {
                return ResourceManager.GetString("index", resourceCulture);
            }
        }
        public static string inFittingCmd {
            get {
                return ResourceManager.GetString("inFittingCmd", resourceCulture);
            }
        }
        public static string InfluxSetting {
            get {
                return ResourceManager.GetString("InfluxSetting", resourceCulture);
            }
        }
        public static string InfoFileNotExist {
            get {
                return ResourceManager.GetString("InfoFileNotExist", resourceCulture);
            }
        }
        public static string InfoPageAddTestInfoAndStepInfo {
            get {
                return ResourceManager.GetString("InfoPageAddTestInfoAndStepInfo", resourceCulture);
            }
        }
        public static string InformationRequest {
            get {
                return ResourceManager.GetString("InformationRequest", resourceCulture);
            }
        }
        public static string informToPlace {
            get {
                return ResourceManager.GetString("informToPlace", resourceCulture);
            }
        }
        public static string InfpressPlGoods {
            get {
                return ResourceManager.GetString("InfpressPlGoods", resourceCulture);
            }
        }
        public static string InfraredTemp {
            get {
                return ResourceManager.GetString("InfraredTemp", resourceCulture);
            }
        }
        public static string init {
            get {
                return ResourceManager.GetString("init", resourceCulture);
            }
        }
        public static string InitClientConn {
            get {
                return ResourceManager.GetString("InitClientConn", resourceCulture);
            }
        }
        public static string InitCurrMustLargeThanCurrLPrt {
            get {
                return ResourceManager.GetString("InitCurrMustLargeThanCurrLPrt", resourceCulture);
            }
        }
        public static string InitCurrMustLargeThanWholeCurrLPrt {
            get {
                return ResourceManager.GetString("InitCurrMustLargeThanWholeCurrLPrt", resourceCulture);
            }
        }
        public static string InitCurrMustLessThanCurrHPrt {
            get {
                return ResourceManager.GetString("InitCurrMustLessThanCurrHPrt", resourceCulture);
            }
        }
        public static string InitCurrMustLessThanWholeCurrHPrt {
            get {
                return ResourceManager.GetString("InitCurrMustLessThanWholeCurrHPrt", resourceCulture);
            }
        }
        public static string InitialAssignedStep {
            get {
                return ResourceManager.GetString("InitialAssignedStep", resourceCulture);
            }
        }
        public static string InitialCurrent {
            get {
                return ResourceManager.GetString("InitialCurrent", resourceCulture);
            }
        }
        public static string InitialNVRAMFailed {
            get {
                return ResourceManager.GetString("InitialNVRAMFailed", resourceCulture);
            }
        }
        public static string InitialNVRAMQueryResultFailed {
            get {
                return ResourceManager.GetString("InitialNVRAMQueryResultFailed", resourceCulture);
            }
        }
        public static string InitialNVRAMQueryTimeEstimatedBe10S {
            get {
                return ResourceManager.GetString("InitialNVRAMQueryTimeEstimatedBe10S", resourceCulture);
            }
        }
        public static string InitialNVRAMSucceeded {
            get {
                return ResourceManager.GetString("InitialNVRAMSucceeded", resourceCulture);
            }
        }
        public static string InitialPower {
            get {
                return ResourceManager.GetString("InitialPower", resourceCulture);
            }
        }
        public static string InitialValue {
            get {
                return ResourceManager.GetString("InitialValue", resourceCulture);
            }
        }
        public static string InitiatingDeviceCanNotBeEmpty {
            get {
                return ResourceManager.GetString("InitiatingDeviceCanNotBeEmpty", resourceCulture);
            }
        }
        public static string InitPress {
            get {
                return ResourceManager.GetString("InitPress", resourceCulture);
            }
        }
        public static string InitScanner {
            get {
                return ResourceManager.GetString("InitScanner", resourceCulture);
            }
        }
        public static string InitSecsGemAbnormal {
            get {
                return ResourceManager.GetString("InitSecsGemAbnormal", resourceCulture);
            }
        }
        public static string Initsetting {
            get {
                return ResourceManager.GetString("Initsetting", resourceCulture);
            }
        }
        public static string InitTemp {
            get {
                return ResourceManager.GetString("InitTemp", resourceCulture);
            }
        }
        public static string InitValuesAbnormal {
            get {
                return ResourceManager.GetString("InitValuesAbnormal", resourceCulture);
            }
        }
        public static string InitVoltage {
            get {
                return ResourceManager.GetString("InitVoltage", resourceCulture);
            }
        }
        public static string InitVoltMustLargeThanVoltLPrt {
            get {
                return ResourceManager.GetString("InitVoltMustLargeThanVoltLPrt", resourceCulture);
            }
        }
    }
}
