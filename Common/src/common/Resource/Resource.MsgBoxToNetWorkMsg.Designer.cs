namespace Common.Resource {
    
    
    public partial class Resource {
        
        public static string msgBoxAbnormalTip2 {
            get {
                return ResourceManager.GetString("msgBoxAbnormalTip2", resourceCulture);
            }
        }
        
        public static string MsgChl {
            get {
                return ResourceManager.GetString("MsgChl", resourceCulture);
            }
        }
        
        public static string msgConfig {
            get {
                return ResourceManager.GetString("msgConfig", resourceCulture);
            }
        }
        
        public static string msgGroup {
            get {
                return ResourceManager.GetString("msgGroup", resourceCulture);
            }
        }
        
        public static string msgGroupList {
            get {
                return ResourceManager.GetString("msgGroupList", resourceCulture);
            }
        }
        
        public static string msgGroupName {
            get {
                return ResourceManager.GetString("msgGroupName", resourceCulture);
            }
        }
        
        public static string msgMode {
            get {
                return ResourceManager.GetString("msgMode", resourceCulture);
            }
        }
        
        public static string MsgTip {
            get {
                return ResourceManager.GetString("MsgTip", resourceCulture);
            }
        }
        
        public static string MsgTipAndPlayAudio {
            get {
                return ResourceManager.GetString("MsgTipAndPlayAudio", resourceCulture);
            }
        }
        
        public static string msRec {
            get {
                return ResourceManager.GetString("msRec", resourceCulture);
            }
        }
        
        public static string MTWControlTypeMilaviaFinish {
            get {
                return ResourceManager.GetString("MTWControlTypeMilaviaFinish", resourceCulture);
            }
        }
        
        public static string MTWControlTypeCailing {
            get {
                return ResourceManager.GetString("MTWControlTypeCailing", resourceCulture);
            }
        }
        
        public static string MTWControlTypeClearBarCodesTempAlarm {
            get {
                return ResourceManager.GetString("MTWControlTypeClearBarCodesTempAlarm", resourceCulture);
            }
        }
        
        public static string MTWControlTypeClearBarCodeSuperPresetTemp {
            get {
                return ResourceManager.GetString("MTWControlTypeClearBarCodeSuperPresetTemp", resourceCulture);
            }
        }
        
        public static string MTWControlTypeClearBarCodeTempAlarm {
            get {
                return ResourceManager.GetString("MTWControlTypeClearBarCodeTempAlarm", resourceCulture);
            }
        }
        
        public static string MTWControlTypeClearVoltChange {
            get {
                return ResourceManager.GetString("MTWControlTypeClearVoltChange", resourceCulture);
            }
        }
        
        public static string MTWControlTypeFireClose {
            get {
                return ResourceManager.GetString("MTWControlTypeFireClose", resourceCulture);
            }
        }
        
        public static string MTWControlTypeFireOpen {
            get {
                return ResourceManager.GetString("MTWControlTypeFireOpen", resourceCulture);
            }
        }
        
        public static string MTWControlTypeFixTestFinish {
            get {
                return ResourceManager.GetString("MTWControlTypeFixTestFinish", resourceCulture);
            }
        }
        
        public static string MTWControlTypeReqMilavia {
            get {
                return ResourceManager.GetString("MTWControlTypeReqMilavia", resourceCulture);
            }
        }
        
        public static string MTWControlTypeStartPressBed {
            get {
                return ResourceManager.GetString("MTWControlTypeStartPressBed", resourceCulture);
            }
        }
        
        public static string MTWControlTypeStopPressBed {
            get {
                return ResourceManager.GetString("MTWControlTypeStopPressBed", resourceCulture);
            }
        }
        
        public static string MulStepEntCont {
            get {
                return ResourceManager.GetString("MulStepEntCont", resourceCulture);
            }
        }
        
        public static string mulstSetWorkNumnber {
            get {
                return ResourceManager.GetString("mulstSetWorkNumnber", resourceCulture);
            }
        }
        
        public static string MultiChlMutualCaliTool {
            get {
                return ResourceManager.GetString("MultiChlMutualCaliTool", resourceCulture);
            }
        }
        
        public static string multiChlPrt {
            get {
                return ResourceManager.GetString("multiChlPrt", resourceCulture);
            }
        }
        
        public static string MultiChlSelfCaliTool {
            get {
                return ResourceManager.GetString("MultiChlSelfCaliTool", resourceCulture);
            }
        }
        
        public static string Multimeter {
            get {
                return ResourceManager.GetString("Multimeter", resourceCulture);
            }
        }
        
        public static string multimeterAssetNum {
            get {
                return ResourceManager.GetString("multimeterAssetNum", resourceCulture);
            }
        }
        
        public static string MultimeterCircuitClosed {
            get {
                return ResourceManager.GetString("MultimeterCircuitClosed", resourceCulture);
            }
        }
        
        public static string MultimeterCurr {
            get {
                return ResourceManager.GetString("MultimeterCurr", resourceCulture);
            }
        }
        
        public static string MultimeterInitializationFailed {
            get {
                return ResourceManager.GetString("MultimeterInitializationFailed", resourceCulture);
            }
        }
        
        public static string MultimeterIP {
            get {
                return ResourceManager.GetString("MultimeterIP", resourceCulture);
            }
        }
        
        public static string MultimeterModule {
            get {
                return ResourceManager.GetString("MultimeterModule", resourceCulture);
            }
        }
        
        public static string MultimeterNoInitialization {
            get {
                return ResourceManager.GetString("MultimeterNoInitialization", resourceCulture);
            }
        }
        
        public static string MultimeterPort {
            get {
                return ResourceManager.GetString("MultimeterPort", resourceCulture);
            }
        }
        
        public static string MultiMeterReadCurrMode {
            get {
                return ResourceManager.GetString("MultiMeterReadCurrMode", resourceCulture);
            }
        }
        
        public static string MultimeterRes {
            get {
                return ResourceManager.GetString("MultimeterRes", resourceCulture);
            }
        }
        
        public static string MultimeterTemp {
            get {
                return ResourceManager.GetString("MultimeterTemp", resourceCulture);
            }
        }
        
        public static string MultimeterTypeIsChange {
            get {
                return ResourceManager.GetString("MultimeterTypeIsChange", resourceCulture);
            }
        }
        
        public static string MultimeterValue {
            get {
                return ResourceManager.GetString("MultimeterValue", resourceCulture);
            }
        }
        
        public static string MultimeterVolt {
            get {
                return ResourceManager.GetString("MultimeterVolt", resourceCulture);
            }
        }
        
        public static string MultimeterVoltageMeasurementAccuracy {
            get {
                return ResourceManager.GetString("MultimeterVoltageMeasurementAccuracy", resourceCulture);
            }
        }
        
        public static string MultiNgAlarm {
            get {
                return ResourceManager.GetString("MultiNgAlarm", resourceCulture);
            }
        }
        
        public static string Multipath {
            get {
                return ResourceManager.GetString("Multipath", resourceCulture);
            }
        }
        
        public static string multiple {
            get {
                return ResourceManager.GetString("multiple", resourceCulture);
            }
        }
        
        public static string MultipleCommModulesCannotBeBoundAtTheSameTime {
            get {
                return ResourceManager.GetString("MultipleCommModulesCannotBeBoundAtTheSameTime", resourceCulture);
            }
        }
        
        public static string MultipleWrite {
            get {
                return ResourceManager.GetString("MultipleWrite", resourceCulture);
            }
        }
        
        public static string MultiplexedSignal {
            get {
                return ResourceManager.GetString("MultiplexedSignal", resourceCulture);
            }
        }
        
        public static string MultiplexorValue {
            get {
                return ResourceManager.GetString("MultiplexorValue", resourceCulture);
            }
        }
        
        public static string MultiplexorValueEnable {
            get {
                return ResourceManager.GetString("MultiplexorValueEnable", resourceCulture);
            }
        }
        
        public static string MultiRangeInformationOfflineProcessEditorUse {
            get {
                return ResourceManager.GetString("MultiRangeInformationOfflineProcessEditorUse", resourceCulture);
            }
        }
        
        public static string multiSelect {
            get {
                return ResourceManager.GetString("multiSelect", resourceCulture);
            }
        }
        
        public static string MultiStepCustom {
            get {
                return ResourceManager.GetString("MultiStepCustom", resourceCulture);
            }
        }
        
        public static string MultiStepPath {
            get {
                return ResourceManager.GetString("MultiStepPath", resourceCulture);
            }
        }
        
        public static string MultiStepPathT {
            get {
                return ResourceManager.GetString("MultiStepPathT", resourceCulture);
            }
        }
        
        public static string Multitasking {
            get {
                return ResourceManager.GetString("Multitasking", resourceCulture);
            }
        }
        
        public static string multRange {
            get {
                return ResourceManager.GetString("multRange", resourceCulture);
            }
        }
        
        public static string MultSampSetValueExceedJudgment {
            get {
                return ResourceManager.GetString("MultSampSetValueExceedJudgment", resourceCulture);
            }
        }
        
        public static string MustChooseAType {
            get {
                return ResourceManager.GetString("MustChooseAType", resourceCulture);
            }
        }
        
        public static string mustJudgeCutofflimitWhenCVChg {
            get {
                return ResourceManager.GetString("mustJudgeCutofflimitWhenCVChg", resourceCulture);
            }
        }
        
        public static string MustSelectARange {
            get {
                return ResourceManager.GetString("MustSelectARange", resourceCulture);
            }
        }
        
        public static string mustSetBatteryMassParam {
            get {
                return ResourceManager.GetString("mustSetBatteryMassParam", resourceCulture);
            }
        }
        
        public static string mustSetCapMult {
            get {
                return ResourceManager.GetString("mustSetCapMult", resourceCulture);
            }
        }
        
        public static string mustSetCreator {
            get {
                return ResourceManager.GetString("mustSetCreator", resourceCulture);
            }
        }
        
        public static string mustSetCurrCutoff {
            get {
                return ResourceManager.GetString("mustSetCurrCutoff", resourceCulture);
            }
        }
        
        public static string mustSetNominalSpecificCap {
            get {
                return ResourceManager.GetString("mustSetNominalSpecificCap", resourceCulture);
            }
        }
        
        public static string mustSetOneCutoff {
            get {
                return ResourceManager.GetString("mustSetOneCutoff", resourceCulture);
            }
        }
        
        public static string mustSetRemark {
            get {
                return ResourceManager.GetString("mustSetRemark", resourceCulture);
            }
        }
        
        public static string mustSetSn {
            get {
                return ResourceManager.GetString("mustSetSn", resourceCulture);
            }
        }
        
        public static string mustSetSpecificCapAndBatMass {
            get {
                return ResourceManager.GetString("mustSetSpecificCapAndBatMass", resourceCulture);
            }
        }
        
        public static string MutatRate {
            get {
                return ResourceManager.GetString("MutatRate", resourceCulture);
            }
        }
        
        public static string MValueseterror {
            get {
                return ResourceManager.GetString("MValueseterror", resourceCulture);
            }
        }
        
        public static string MValuesetFail {
            get {
                return ResourceManager.GetString("MValuesetFail", resourceCulture);
            }
        }
        
        public static string mVNotNega {
            get {
                return ResourceManager.GetString("mVNotNega", resourceCulture);
            }
        }
        
        public static string mVRange {
            get {
                return ResourceManager.GetString("mVRange", resourceCulture);
            }
        }
        
        public static string mysqlAuxToTmpTable {
            get {
                return ResourceManager.GetString("mysqlAuxToTmpTable", resourceCulture);
            }
        }
        
        public static string mysqlDataNotExist {
            get {
                return ResourceManager.GetString("mysqlDataNotExist", resourceCulture);
            }
        }
        
        public static string mysqlInstallFailed {
            get {
                return ResourceManager.GetString("mysqlInstallFailed", resourceCulture);
            }
        }
        
        public static string mysqlPathExist {
            get {
                return ResourceManager.GetString("mysqlPathExist", resourceCulture);
            }
        }
        
        public static string mysqlPathNotExist {
            get {
                return ResourceManager.GetString("mysqlPathNotExist", resourceCulture);
            }
        }
        
        public static string mysqlStartFailed {
            get {
                return ResourceManager.GetString("mysqlStartFailed", resourceCulture);
            }
        }
        
        public static string mysqlToTmpTable {
            get {
                return ResourceManager.GetString("mysqlToTmpTable", resourceCulture);
            }
        }
        
        public static string N_V {
            get {
                return ResourceManager.GetString("N_V", resourceCulture);
            }
        }
        
        public static string N2A1Tip {
            get {
                return ResourceManager.GetString("N2A1Tip", resourceCulture);
            }
        }
        
        public static string N2A2Tip {
            get {
                return ResourceManager.GetString("N2A2Tip", resourceCulture);
            }
        }
        
        public static string N2A3Tip {
            get {
                return ResourceManager.GetString("N2A3Tip", resourceCulture);
            }
        }
        
        public static string N2A4Tip {
            get {
                return ResourceManager.GetString("N2A4Tip", resourceCulture);
            }
        }
        
        public static string N2A5Tip {
            get {
                return ResourceManager.GetString("N2A5Tip", resourceCulture);
            }
        }
        
        public static string N2BaseDataBackupExcept {
            get {
                return ResourceManager.GetString("N2BaseDataBackupExcept", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string Namenotinclude {
            get {
                return ResourceManager.GetString("Namenotinclude", resourceCulture);
            }
        }
        
        public static string Namenotnull {
            get {
                return ResourceManager.GetString("Namenotnull", resourceCulture);
            }
        }
        
        public static string ncCode {
            get {
                return ResourceManager.GetString("ncCode", resourceCulture);
            }
        }
        
        public static string nccodeLst {
            get {
                return ResourceManager.GetString("nccodeLst", resourceCulture);
            }
        }
        
        public static string weltarenFilePath {
            get {
                return ResourceManager.GetString("weltarenFilePath", resourceCulture);
            }
        }
        
        public static string WeltarenHeadFileSizeNot2048 {
            get {
                return ResourceManager.GetString("WeltarenHeadFileSizeNot2048", resourceCulture);
            }
        }
        
        public static string ndcAuxToTmpTable {
            get {
                return ResourceManager.GetString("ndcAuxToTmpTable", resourceCulture);
            }
        }
        
        public static string ndcGetDcirFail {
            get {
                return ResourceManager.GetString("ndcGetDcirFail", resourceCulture);
            }
        }
        
        public static string NdcPathEmpty {
            get {
                return ResourceManager.GetString("NdcPathEmpty", resourceCulture);
            }
        }
        
        public static string ndcSavePath {
            get {
                return ResourceManager.GetString("ndcSavePath", resourceCulture);
            }
        }
        
        public static string ndcToTmpTable {
            get {
                return ResourceManager.GetString("ndcToTmpTable", resourceCulture);
            }
        }
        
        public static string ndcVer {
            get {
                return ResourceManager.GetString("ndcVer", resourceCulture);
            }
        }
        
        public static string ndcVerErr {
            get {
                return ResourceManager.GetString("ndcVerErr", resourceCulture);
            }
        }
        
        public static string nearStepDcir {
            get {
                return ResourceManager.GetString("nearStepDcir", resourceCulture);
            }
        }
        
        public static string Need {
            get {
                return ResourceManager.GetString("Need", resourceCulture);
            }
        }
        
        public static string NeedAddTableDataEmpty {
            get {
                return ResourceManager.GetString("NeedAddTableDataEmpty", resourceCulture);
            }
        }
        
        public static string needAotuGetTrayCode {
            get {
                return ResourceManager.GetString("needAotuGetTrayCode", resourceCulture);
            }
        }
        
        public static string NeedleBedClose {
            get {
                return ResourceManager.GetString("NeedleBedClose", resourceCulture);
            }
        }
        
        public static string NeedleBedEvevt {
            get {
                return ResourceManager.GetString("NeedleBedEvevt", resourceCulture);
            }
        }
        
        public static string NeedleBedFireAlarm {
            get {
                return ResourceManager.GetString("NeedleBedFireAlarm", resourceCulture);
            }
        }
        
        public static string NeedleBedStatus {
            get {
                return ResourceManager.GetString("NeedleBedStatus", resourceCulture);
            }
        }
        
        public static string NeedntPostResult {
            get {
                return ResourceManager.GetString("NeedntPostResult", resourceCulture);
            }
        }
        
        public static string NeedRemarkData {
            get {
                return ResourceManager.GetString("NeedRemarkData", resourceCulture);
            }
        }
        
        public static string NeedSelectMainOrAuxDev {
            get {
                return ResourceManager.GetString("NeedSelectMainOrAuxDev", resourceCulture);
            }
        }
        
        public static string NeedSetedKafkaBrokerUrl {
            get {
                return ResourceManager.GetString("NeedSetedKafkaBrokerUrl", resourceCulture);
            }
        }
        
        public static string NeedSetflowtype {
            get {
                return ResourceManager.GetString("NeedSetflowtype", resourceCulture);
            }
        }
        
        public static string NeedToChooseAMultimeter {
            get {
                return ResourceManager.GetString("NeedToChooseAMultimeter", resourceCulture);
            }
        }
        
        public static string needUploadPara {
            get {
                return ResourceManager.GetString("needUploadPara", resourceCulture);
            }
        }
        
        public static string negaAbsVal {
            get {
                return ResourceManager.GetString("negaAbsVal", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip1 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip1", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip2 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip2", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip3 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip3", resourceCulture);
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
        
        public static string negaPressToolStartTest {
            get {
                return ResourceManager.GetString("negaPressToolStartTest", resourceCulture);
            }
        }
        
        public static string negative {
            get {
                return ResourceManager.GetString("negative", resourceCulture);
            }
        }
        
        public static string NegativeCCLock2 {
            get {
                return ResourceManager.GetString("NegativeCCLock2", resourceCulture);
            }
        }
        
        public static string negativeHistory {
            get {
                return ResourceManager.GetString("negativeHistory", resourceCulture);
            }
        }
        
        public static string NegativePre1 {
            get {
                return ResourceManager.GetString("NegativePre1", resourceCulture);
            }
        }
        
        public static string NegativePre2 {
            get {
                return ResourceManager.GetString("NegativePre2", resourceCulture);
            }
        }
        
        public static string NegativePre3 {
            get {
                return ResourceManager.GetString("NegativePre3", resourceCulture);
            }
        }
        
        public static string NegativePre4 {
            get {
                return ResourceManager.GetString("NegativePre4", resourceCulture);
            }
        }
        
        public static string NegativePressBox1 {
            get {
                return ResourceManager.GetString("NegativePressBox1", resourceCulture);
            }
        }
        
        public static string NegativePressBox2 {
            get {
                return ResourceManager.GetString("NegativePressBox2", resourceCulture);
            }
        }
        
        public static string NegativePressBox3 {
            get {
                return ResourceManager.GetString("NegativePressBox3", resourceCulture);
            }
        }
        
        public static string NegativePressBox4 {
            get {
                return ResourceManager.GetString("NegativePressBox4", resourceCulture);
            }
        }
        
        public static string NegativePressText1 {
            get {
                return ResourceManager.GetString("NegativePressText1", resourceCulture);
            }
        }
        
        public static string NegativePressText10 {
            get {
                return ResourceManager.GetString("NegativePressText10", resourceCulture);
            }
        }
        
        public static string NegativePressText11 {
            get {
                return ResourceManager.GetString("NegativePressText11", resourceCulture);
            }
        }
        
        public static string NegativePressText12 {
            get {
                return ResourceManager.GetString("NegativePressText12", resourceCulture);
            }
        }
        
        public static string NegativePressText2 {
            get {
                return ResourceManager.GetString("NegativePressText2", resourceCulture);
            }
        }
        
        public static string NegativePressText3 {
            get {
                return ResourceManager.GetString("NegativePressText3", resourceCulture);
            }
        }
        
        public static string NegativePressText4 {
            get {
                return ResourceManager.GetString("NegativePressText4", resourceCulture);
            }
        }
        
        public static string NegativePressText5 {
            get {
                return ResourceManager.GetString("NegativePressText5", resourceCulture);
            }
        }
        
        public static string NegativePressText6 {
            get {
                return ResourceManager.GetString("NegativePressText6", resourceCulture);
            }
        }
        
        public static string NegativePressText8 {
            get {
                return ResourceManager.GetString("NegativePressText8", resourceCulture);
            }
        }
        
        public static string NegativePressText9 {
            get {
                return ResourceManager.GetString("NegativePressText9", resourceCulture);
            }
        }
        
        public static string negativePressTool {
            get {
                return ResourceManager.GetString("negativePressTool", resourceCulture);
            }
        }
        
        public static string NegativePressureContinue {
            get {
                return ResourceManager.GetString("NegativePressureContinue", resourceCulture);
            }
        }
        
        public static string negativePressureSet {
            get {
                return ResourceManager.GetString("negativePressureSet", resourceCulture);
            }
        }
        
        public static string negativePressureValue {
            get {
                return ResourceManager.GetString("negativePressureValue", resourceCulture);
            }
        }
        
        public static string NegativeProtection {
            get {
                return ResourceManager.GetString("NegativeProtection", resourceCulture);
            }
        }
        
        public static string negativeVoltage {
            get {
                return ResourceManager.GetString("negativeVoltage", resourceCulture);
            }
        }
        
        public static string negaToolFYGZ {
            get {
                return ResourceManager.GetString("negaToolFYGZ", resourceCulture);
            }
        }
        
        public static string NegPreCalib {
            get {
                return ResourceManager.GetString("NegPreCalib", resourceCulture);
            }
        }
        
        public static string NegPreCalibComplet {
            get {
                return ResourceManager.GetString("NegPreCalibComplet", resourceCulture);
            }
        }
        
        public static string NegPreInCalib {
            get {
                return ResourceManager.GetString("NegPreInCalib", resourceCulture);
            }
        }
        
        public static string NegPreValue {
            get {
                return ResourceManager.GetString("NegPreValue", resourceCulture);
            }
        }
        
        public static string NetDChgCap {
            get {
                return ResourceManager.GetString("NetDChgCap", resourceCulture);
            }
        }
        
        public static string NetDChgEng {
            get {
                return ResourceManager.GetString("NetDChgEng", resourceCulture);
            }
        }
        
        public static string NetStepStart {
            get {
                return ResourceManager.GetString("NetStepStart", resourceCulture);
            }
        }
        
        public static string netToGpibID {
            get {
                return ResourceManager.GetString("netToGpibID", resourceCulture);
            }
        }
        
        public static string NetToGpibIP {
            get {
                return ResourceManager.GetString("NetToGpibIP", resourceCulture);
            }
        }
        
        public static string NetToGpibMac {
            get {
                return ResourceManager.GetString("NetToGpibMac", resourceCulture);
            }
        }
        
        public static string NetToGpibSvrIP {
            get {
                return ResourceManager.GetString("NetToGpibSvrIP", resourceCulture);
            }
        }
        
        public static string NetworkAddr {
            get {
                return ResourceManager.GetString("NetworkAddr", resourceCulture);
            }
        }
        
        public static string networkErr {
            get {
                return ResourceManager.GetString("networkErr", resourceCulture);
            }
        }
        
        public static string networkLost {
            get {
                return ResourceManager.GetString("networkLost", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send1 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send1", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send10 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send10", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send100 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send100", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send101 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send101", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send11 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send11", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send12 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send12", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send13 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send13", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send14 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send14", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send15 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send15", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send16 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send16", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send17 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send17", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send18 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send18", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send19 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send19", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send2 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send2", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send20 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send20", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send21 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send21", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send22 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send22", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send23 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send23", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send24 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send24", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send25 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send25", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send26 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send26", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send27 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send27", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send28 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send28", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send29 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send29", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send3 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send3", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send30 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send30", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send31 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send31", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send32 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send32", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send33 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send33", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send34 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send34", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send35 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send35", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send36 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send36", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send4 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send4", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send40 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send40", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send42 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send42", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send43 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send43", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send44 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send44", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send45 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send45", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send46 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send46", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send47 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send47", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send48 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send48", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send49 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send49", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send5 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send5", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send50 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send50", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send51 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send51", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send52 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send52", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send53 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send53", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send54 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send54", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send55 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send55", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send56 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send56", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send57 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send57", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send59 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send59", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send6 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send6", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send60 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send60", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send61 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send61", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send62 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send62", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send63 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send63", resourceCulture);
            }
        }
        
        public static string NetWorkMsg0Send64 {
            get {
                return ResourceManager.GetString("NetWorkMsg0Send64", resourceCulture);
            }
        }
    }
}
