namespace Common.Resource {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource1 {
        
        public static string InterfaceCallInfo_TestFileWithObdetecResult {
            get {
                return ResourceManager.GetString("InterfaceCallInfo_TestFileWithObdetecResult", resourceCulture);
            }
        }
        
        public static string InterfaceCallInfo_TrayBatteriesWithObdetecResult {
            get {
                return ResourceManager.GetString("InterfaceCallInfo_TrayBatteriesWithObdetecResult", resourceCulture);
            }
        }
        
        public static string interfaceRetExcept {
            get {
                return ResourceManager.GetString("interfaceRetExcept", resourceCulture);
            }
        }
        
        public static string Interfacereturninf {
            get {
                return ResourceManager.GetString("Interfacereturninf", resourceCulture);
            }
        }
        
        public static string interfaceReturnIsEmpty {
            get {
                return ResourceManager.GetString("interfaceReturnIsEmpty", resourceCulture);
            }
        }
        
        public static string IntervalConfigValue {
            get {
                return ResourceManager.GetString("IntervalConfigValue", resourceCulture);
            }
        }
        
        public static string IntervalPeriod {
            get {
                return ResourceManager.GetString("IntervalPeriod", resourceCulture);
            }
        }
        
        public static string invalid {
            get {
                return ResourceManager.GetString("invalid", resourceCulture);
            }
        }
        
        public static string invalidChar {
            get {
                return ResourceManager.GetString("invalidChar", resourceCulture);
            }
        }
        
        public static string invalidFileType {
            get {
                return ResourceManager.GetString("invalidFileType", resourceCulture);
            }
        }
        
        public static string invalidFileVer {
            get {
                return ResourceManager.GetString("invalidFileVer", resourceCulture);
            }
        }
        
        public static string IpSettingDirectConneMultiIsNotInIpFormat {
            get {
                return ResourceManager.GetString("IpSettingDirectConneMultiIsNotInIpFormat", resourceCulture);
            }
        }
        
        public static string IpSettingDirectConnetTempIsNotInIpFormat {
            get {
                return ResourceManager.GetString("IpSettingDirectConnetTempIsNotInIpFormat", resourceCulture);
            }
        }
        
        public static string IpSettingIGBT_ToolIsNotInIpFormat {
            get {
                return ResourceManager.GetString("IpSettingIGBT_ToolIsNotInIpFormat", resourceCulture);
            }
        }
        
        public static string IPTcpCantConnect {
            get {
                return ResourceManager.GetString("IPTcpCantConnect", resourceCulture);
            }
        }
        
        public static string IValue {
            get {
                return ResourceManager.GetString("IValue", resourceCulture);
            }
        }
        
        public static string JoinInfoEmpty {
            get {
                return ResourceManager.GetString("JoinInfoEmpty", resourceCulture);
            }
        }
        
        public static string JudgMsgCnd {
            get {
                return ResourceManager.GetString("JudgMsgCnd", resourceCulture);
            }
        }
        
        public static string KafkaListNameEmpty {
            get {
                return ResourceManager.GetString("KafkaListNameEmpty", resourceCulture);
            }
        }
        
        public static string KafkaListTopicEmpty {
            get {
                return ResourceManager.GetString("KafkaListTopicEmpty", resourceCulture);
            }
        }
        
        public static string KBAuto1Send1 {
            get {
                return ResourceManager.GetString("KBAuto1Send1", resourceCulture);
            }
        }
        
        public static string KBAuto1Send2 {
            get {
                return ResourceManager.GetString("KBAuto1Send2", resourceCulture);
            }
        }
        
        public static string KBAuto1Send3 {
            get {
                return ResourceManager.GetString("KBAuto1Send3", resourceCulture);
            }
        }
        
        public static string KBAuto1Send4 {
            get {
                return ResourceManager.GetString("KBAuto1Send4", resourceCulture);
            }
        }
        
        public static string KBAuto1Send5 {
            get {
                return ResourceManager.GetString("KBAuto1Send5", resourceCulture);
            }
        }
        
        public static string KBAuto1Send6 {
            get {
                return ResourceManager.GetString("KBAuto1Send6", resourceCulture);
            }
        }
        
        public static string KBAuto1Send7 {
            get {
                return ResourceManager.GetString("KBAuto1Send7", resourceCulture);
            }
        }
        
        public static string KBAuto1Send8 {
            get {
                return ResourceManager.GetString("KBAuto1Send8", resourceCulture);
            }
        }
        
        public static string largeThanListCount {
            get {
                return ResourceManager.GetString("largeThanListCount", resourceCulture);
            }
        }
        
        public static string LAutoLineN21Show1 {
            get {
                return ResourceManager.GetString("LAutoLineN21Show1", resourceCulture);
            }
        }
        
        public static string LBlockUp1Show1 {
            get {
                return ResourceManager.GetString("LBlockUp1Show1", resourceCulture);
            }
        }
        
        public static string LC_ChargeAh {
            get {
                return ResourceManager.GetString("LC_ChargeAh", resourceCulture);
            }
        }
        
        public static string LC_ChargeWh {
            get {
                return ResourceManager.GetString("LC_ChargeWh", resourceCulture);
            }
        }
        
        public static string LC_DischargeAh {
            get {
                return ResourceManager.GetString("LC_DischargeAh", resourceCulture);
            }
        }
        
        public static string LC_DischargeWh {
            get {
                return ResourceManager.GetString("LC_DischargeWh", resourceCulture);
            }
        }
        
        public static string LeakRate1Send1 {
            get {
                return ResourceManager.GetString("LeakRate1Send1", resourceCulture);
            }
        }
        
        public static string LeakRate1Send2 {
            get {
                return ResourceManager.GetString("LeakRate1Send2", resourceCulture);
            }
        }
        
        public static string leakrateResourceEmpty {
            get {
                return ResourceManager.GetString("leakrateResourceEmpty", resourceCulture);
            }
        }
        
        public static string LeakRateResult {
            get {
                return ResourceManager.GetString("LeakRateResult", resourceCulture);
            }
        }
        
        public static string LengthCanNotLargeThan {
            get {
                return ResourceManager.GetString("LengthCanNotLargeThan", resourceCulture);
            }
        }
        
        public static string LineBmsTriggerSendSignal {
            get {
                return ResourceManager.GetString("LineBmsTriggerSendSignal", resourceCulture);
            }
        }
        
        public static string LineBusIndexUnselected {
            get {
                return ResourceManager.GetString("LineBusIndexUnselected", resourceCulture);
            }
        }
        
        public static string LineConfLoadIniProcExcept {
            get {
                return ResourceManager.GetString("LineConfLoadIniProcExcept", resourceCulture);
            }
        }
        
        public static string LineConfSaveIniProcExcept {
            get {
                return ResourceManager.GetString("LineConfSaveIniProcExcept", resourceCulture);
            }
        }
        
        public static string LineNeedToSelectShunt {
            get {
                return ResourceManager.GetString("LineNeedToSelectShunt", resourceCulture);
            }
        }
        
        public static string LMainFrame1Show1 {
            get {
                return ResourceManager.GetString("LMainFrame1Show1", resourceCulture);
            }
        }
        
        public static string LoactionRate {
            get {
                return ResourceManager.GetString("LoactionRate", resourceCulture);
            }
        }
        
        public static string loadTelletiaPrtFailed {
            get {
                return ResourceManager.GetString("loadTelletiaPrtFailed", resourceCulture);
            }
        }
        
        public static string loadConfigFileFailed {
            get {
                return ResourceManager.GetString("loadConfigFileFailed", resourceCulture);
            }
        }
        
        public static string LoadDebugMesLockChl {
            get {
                return ResourceManager.GetString("LoadDebugMesLockChl", resourceCulture);
            }
        }
        
        public static string LoadDebugNoStartChl {
            get {
                return ResourceManager.GetString("LoadDebugNoStartChl", resourceCulture);
            }
        }
        
        public static string LoadFail {
            get {
                return ResourceManager.GetString("LoadFail", resourceCulture);
            }
        }
        
        public static string LoadFile {
            get {
                return ResourceManager.GetString("LoadFile", resourceCulture);
            }
        }
        
        public static string LoadFileCsvColNo11 {
            get {
                return ResourceManager.GetString("LoadFileCsvColNo11", resourceCulture);
            }
        }
        
        public static string loadFileFailed {
            get {
                return ResourceManager.GetString("loadFileFailed", resourceCulture);
            }
        }
        
        public static string LoadIniConfNameError {
            get {
                return ResourceManager.GetString("LoadIniConfNameError", resourceCulture);
            }
        }
        
        public static string LoadIniConfNeedSpecialHandling {
            get {
                return ResourceManager.GetString("LoadIniConfNeedSpecialHandling", resourceCulture);
            }
        }
        
        public static string LoadIniConfUnmarkedAttribute {
            get {
                return ResourceManager.GetString("LoadIniConfUnmarkedAttribute", resourceCulture);
            }
        }
        
        public static string loadLogFileFailed {
            get {
                return ResourceManager.GetString("loadLogFileFailed", resourceCulture);
            }
        }
        
        public static string loadRunInfoFailed {
            get {
                return ResourceManager.GetString("loadRunInfoFailed", resourceCulture);
            }
        }
        
        public static string loadStepChlNotExit {
            get {
                return ResourceManager.GetString("loadStepChlNotExit", resourceCulture);
            }
        }
        
        public static string LoadStepConditionParaEmpty {
            get {
                return ResourceManager.GetString("LoadStepConditionParaEmpty", resourceCulture);
            }
        }
        
        public static string loadStepFileFailed {
            get {
                return ResourceManager.GetString("loadStepFileFailed", resourceCulture);
            }
        }
        
        public static string locationInCell {
            get {
                return ResourceManager.GetString("locationInCell", resourceCulture);
            }
        }
        
        public static string LockChlCount {
            get {
                return ResourceManager.GetString("LockChlCount", resourceCulture);
            }
        }
        
        public static string logAuxFileFailed {
            get {
                return ResourceManager.GetString("logAuxFileFailed", resourceCulture);
            }
        }
        
        public static string logfieldnull {
            get {
                return ResourceManager.GetString("logfieldnull", resourceCulture);
            }
        }
        
        public static string LogicTypes {
            get {
                return ResourceManager.GetString("LogicTypes", resourceCulture);
            }
        }
        
        public static string LThread1Show1 {
            get {
                return ResourceManager.GetString("LThread1Show1", resourceCulture);
            }
        }
        
        public static string lugTempUpperMustLargeThenLess {
            get {
                return ResourceManager.GetString("lugTempUpperMustLargeThenLess", resourceCulture);
            }
        }
        
        public static string GALRINIAExportTestDataFailedCount {
            get {
                return ResourceManager.GetString("GALRINIAExportTestDataFailedCount", resourceCulture);
            }
        }
        
        public static string M2AU1Send1 {
            get {
                return ResourceManager.GetString("M2AU1Send1", resourceCulture);
            }
        }
        
        public static string M2AU1Send3 {
            get {
                return ResourceManager.GetString("M2AU1Send3", resourceCulture);
            }
        }
        
        public static string M2AU1Send4 {
            get {
                return ResourceManager.GetString("M2AU1Send4", resourceCulture);
            }
        }
        
        public static string M2AU1Send5 {
            get {
                return ResourceManager.GetString("M2AU1Send5", resourceCulture);
            }
        }
        
        public static string M2AU1Send6 {
            get {
                return ResourceManager.GetString("M2AU1Send6", resourceCulture);
            }
        }
        
        public static string M2AU1Send7 {
            get {
                return ResourceManager.GetString("M2AU1Send7", resourceCulture);
            }
        }
        
        public static string mainDataContinue {
            get {
                return ResourceManager.GetString("mainDataContinue", resourceCulture);
            }
        }
        
        public static string mainDataLose {
            get {
                return ResourceManager.GetString("mainDataLose", resourceCulture);
            }
        }
        
        public static string MakeProgress1Send1 {
            get {
                return ResourceManager.GetString("MakeProgress1Send1", resourceCulture);
            }
        }
        
        public static string MakeProgress1Send2 {
            get {
                return ResourceManager.GetString("MakeProgress1Send2", resourceCulture);
            }
        }
        
        public static string MandatoryNotChecked {
            get {
                return ResourceManager.GetString("MandatoryNotChecked", resourceCulture);
            }
        }
        
        public static string ManualEntryShow10 {
            get {
                return ResourceManager.GetString("ManualEntryShow10", resourceCulture);
            }
        }
        
        public static string ManualEntryShow2 {
            get {
                return ResourceManager.GetString("ManualEntryShow2", resourceCulture);
            }
        }
        
        public static string ManualEntryShow3 {
            get {
                return ResourceManager.GetString("ManualEntryShow3", resourceCulture);
            }
        }
        
        public static string ManualEntryShow4 {
            get {
                return ResourceManager.GetString("ManualEntryShow4", resourceCulture);
            }
        }
        
        public static string ManualEntryShow5 {
            get {
                return ResourceManager.GetString("ManualEntryShow5", resourceCulture);
            }
        }
        
        public static string ManualEntryShow6 {
            get {
                return ResourceManager.GetString("ManualEntryShow6", resourceCulture);
            }
        }
        
        public static string ManualEntryShow7 {
            get {
                return ResourceManager.GetString("ManualEntryShow7", resourceCulture);
            }
        }
        
        public static string ManualEntryShow8 {
            get {
                return ResourceManager.GetString("ManualEntryShow8", resourceCulture);
            }
        }
        
        public static string ManualEntryShow9 {
            get {
                return ResourceManager.GetString("ManualEntryShow9", resourceCulture);
            }
        }
        
        public static string ManualLockingIsNotActivatedChannel {
            get {
                return ResourceManager.GetString("ManualLockingIsNotActivatedChannel", resourceCulture);
            }
        }
        
        public static string ManualSprayIgnorePreconditionsExcept {
            get {
                return ResourceManager.GetString("ManualSprayIgnorePreconditionsExcept", resourceCulture);
            }
        }
        
        public static string markingNullTipFormat {
            get {
                return ResourceManager.GetString("markingNullTipFormat", resourceCulture);
            }
        }
        
        public static string MBstartBarcodeSavePosition {
            get {
                return ResourceManager.GetString("MBstartBarcodeSavePosition", resourceCulture);
            }
        }
        
        public static string MemoryUsedRate {
            get {
                return ResourceManager.GetString("MemoryUsedRate", resourceCulture);
            }
        }
        
        public static string mesBatteryBarcode {
            get {
                return ResourceManager.GetString("mesBatteryBarcode", resourceCulture);
            }
        }
        
        public static string MesBindAlready {
            get {
                return ResourceManager.GetString("MesBindAlready", resourceCulture);
            }
        }
        
        public static string mesConfigEmtpy {
            get {
                return ResourceManager.GetString("mesConfigEmtpy", resourceCulture);
            }
        }
        
        public static string MesInterfaceReturnNull {
            get {
                return ResourceManager.GetString("MesInterfaceReturnNull", resourceCulture);
            }
        }
        
        public static string mesProErr {
            get {
                return ResourceManager.GetString("mesProErr", resourceCulture);
            }
        }
        
        public static string MessageIDInvalid {
            get {
                return ResourceManager.GetString("MessageIDInvalid", resourceCulture);
            }
        }
        
        public static string mesStepFile {
            get {
                return ResourceManager.GetString("mesStepFile", resourceCulture);
            }
        }
        
        public static string meterDataEmpty {
            get {
                return ResourceManager.GetString("meterDataEmpty", resourceCulture);
            }
        }
        
        public static string miDataCollectForProcessLotForEachErr {
            get {
                return ResourceManager.GetString("miDataCollectForProcessLotForEachErr", resourceCulture);
            }
        }
        
        public static string miDataCollectForProcessLotForEachFailed {
            get {
                return ResourceManager.GetString("miDataCollectForProcessLotForEachFailed", resourceCulture);
            }
        }
        
        public static string MinCell3521Send1 {
            get {
                return ResourceManager.GetString("MinCell3521Send1", resourceCulture);
            }
        }
        
        public static string MinCell3521Send2 {
            get {
                return ResourceManager.GetString("MinCell3521Send2", resourceCulture);
            }
        }
        
        public static string MinCell3521Send3 {
            get {
                return ResourceManager.GetString("MinCell3521Send3", resourceCulture);
            }
        }
        
        public static string MinCell3521Send5 {
            get {
                return ResourceManager.GetString("MinCell3521Send5", resourceCulture);
            }
        }
        
        public static string MinCell3521Send6 {
            get {
                return ResourceManager.GetString("MinCell3521Send6", resourceCulture);
            }
        }
        
        public static string MinCell3521Send7 {
            get {
                return ResourceManager.GetString("MinCell3521Send7", resourceCulture);
            }
        }
        
        public static string MinCell3521Send8 {
            get {
                return ResourceManager.GetString("MinCell3521Send8", resourceCulture);
            }
        }
        
        public static string MinCell3521Send9 {
            get {
                return ResourceManager.GetString("MinCell3521Send9", resourceCulture);
            }
        }
        
        public static string minicellMsgTip1 {
            get {
                return ResourceManager.GetString("minicellMsgTip1", resourceCulture);
            }
        }
        
        public static string minicellMsgTip2 {
            get {
                return ResourceManager.GetString("minicellMsgTip2", resourceCulture);
            }
        }
        
        public static string minicellMsgTip3 {
            get {
                return ResourceManager.GetString("minicellMsgTip3", resourceCulture);
            }
        }
        
        public static string MiniShow16 {
            get {
                return ResourceManager.GetString("MiniShow16", resourceCulture);
            }
        }
        
        public static string MiniShow17 {
            get {
                return ResourceManager.GetString("MiniShow17", resourceCulture);
            }
        }
        
        public static string MiniShow18 {
            get {
                return ResourceManager.GetString("MiniShow18", resourceCulture);
            }
        }
        
        public static string MiniShow3 {
            get {
                return ResourceManager.GetString("MiniShow3", resourceCulture);
            }
        }
        
        public static string MiniShow9 {
            get {
                return ResourceManager.GetString("MiniShow9", resourceCulture);
            }
        }
        
        public static string minRow {
            get {
                return ResourceManager.GetString("minRow", resourceCulture);
            }
        }
        
        public static string mixingBattery {
            get {
                return ResourceManager.GetString("mixingBattery", resourceCulture);
            }
        }
        
        public static string ModifChargeAndDischargeRange {
            get {
                return ResourceManager.GetString("ModifChargeAndDischargeRange", resourceCulture);
            }
        }
        
        public static string ModifChargingRange {
            get {
                return ResourceManager.GetString("ModifChargingRange", resourceCulture);
            }
        }
        
        public static string ModifCurrEffectiveRangeNumber {
            get {
                return ResourceManager.GetString("ModifCurrEffectiveRangeNumber", resourceCulture);
            }
        }
        
        public static string ModifCurrSegme {
            get {
                return ResourceManager.GetString("ModifCurrSegme", resourceCulture);
            }
        }
        
        public static string ModificationFailed {
            get {
                return ResourceManager.GetString("ModificationFailed", resourceCulture);
            }
        }
        
        public static string ModifiedVoltageIsV {
            get {
                return ResourceManager.GetString("ModifiedVoltageIsV", resourceCulture);
            }
        }
        
        public static string ModifVoltSegme {
            get {
                return ResourceManager.GetString("ModifVoltSegme", resourceCulture);
            }
        }
        
        public static string ModifyConfigOfZaldemex {
            get {
                return ResourceManager.GetString("ModifyConfigOfZaldemex", resourceCulture);
            }
        }
        
        public static string modifyStepFailed {
            get {
                return ResourceManager.GetString("modifyStepFailed", resourceCulture);
            }
        }
        
        public static string moveData {
            get {
                return ResourceManager.GetString("moveData", resourceCulture);
            }
        }
        
        public static string MSGN_WriteSheet_CycleFailed {
            get {
                return ResourceManager.GetString("MSGN_WriteSheet_CycleFailed", resourceCulture);
            }
        }
        
        public static string MSGN_WriteSheet_CycleTestIDFailed {
            get {
                return ResourceManager.GetString("MSGN_WriteSheet_CycleTestIDFailed", resourceCulture);
            }
        }
        
        public static string MSGN_WriteSheet_InfoFailed {
            get {
                return ResourceManager.GetString("MSGN_WriteSheet_InfoFailed", resourceCulture);
            }
        }
        
        public static string MSGN_WriteSheet_InfoTestIDFailed {
            get {
                return ResourceManager.GetString("MSGN_WriteSheet_InfoTestIDFailed", resourceCulture);
            }
        }
        
        public static string MSGN_WriteSheet_StatisFailed {
            get {
                return ResourceManager.GetString("MSGN_WriteSheet_StatisFailed", resourceCulture);
            }
        }
        
        public static string MSGN_WriteSheet_StatisTestIDFailed {
            get {
                return ResourceManager.GetString("MSGN_WriteSheet_StatisTestIDFailed", resourceCulture);
            }
        }
        
        public static string multipleExcel {
            get {
                return ResourceManager.GetString("multipleExcel", resourceCulture);
            }
        }
        
        public static string MValue {
            get {
                return ResourceManager.GetString("MValue", resourceCulture);
            }
        }
        
        public static string N2ExceptErr {
            get {
                return ResourceManager.GetString("N2ExceptErr", resourceCulture);
            }
        }
        
        public static string ndcExportMysqlFailed {
            get {
                return ResourceManager.GetString("ndcExportMysqlFailed", resourceCulture);
            }
        }
        
        public static string ndcPathEmpty {
            get {
                return ResourceManager.GetString("ndcPathEmpty", resourceCulture);
            }
        }
        
        public static string ndcToMysql {
            get {
                return ResourceManager.GetString("ndcToMysql", resourceCulture);
            }
        }
        
        public static string NeedCaliChlNotConnected {
            get {
                return ResourceManager.GetString("NeedCaliChlNotConnected", resourceCulture);
            }
        }
        
        public static string needZaldemexDevNotFoundDev {
            get {
                return ResourceManager.GetString("needZaldemexDevNotFoundDev", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip1 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip1", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip10 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip10", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip11 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip11", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip12 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip12", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip13 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip13", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip14 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip14", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip15 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip15", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip16 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip16", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip17 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip17", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip18 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip18", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip19 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip19", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip2 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip2", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip20 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip20", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip21 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip21", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip22 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip22", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip23 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip23", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip24 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip24", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip25 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip25", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip26 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip26", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip27 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip27", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip28 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip28", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip29 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip29", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip3 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip3", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip30 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip30", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip31 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip31", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip32 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip32", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip33 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip33", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip4 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip4", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip5 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip5", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip6 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip6", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip7 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip7", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip8 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip8", resourceCulture);
            }
        }
        
        public static string NegaPressCaliUpdateStatusTip9 {
            get {
                return ResourceManager.GetString("NegaPressCaliUpdateStatusTip9", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip1 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip1", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip10 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip10", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip11 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip11", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip12 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip12", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip13 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip13", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip14 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip14", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip15 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip15", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip16 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip16", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip17 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip17", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip18 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip18", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip19 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip19", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip2 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip2", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip20 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip20", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip21 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip21", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip22 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip22", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip23 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip23", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip24 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip24", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip25 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip25", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip26 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip26", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip27 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip27", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip28 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip28", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip29 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip29", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip3 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip3", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip30 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip30", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip31 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip31", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip32 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip32", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip33 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip33", resourceCulture);
            }
        }
        
        public static string NegaPressToolBedPrintTip34 {
            get {
                return ResourceManager.GetString("NegaPressToolBedPrintTip34", resourceCulture);
            }
        }
    }
}
