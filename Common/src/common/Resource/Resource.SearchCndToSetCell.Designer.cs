namespace Common.Resource {
    public partial class Resource {
        
        public static string SearchCndNull {
            get {
                return ResourceManager.GetString("SearchCndNull", resourceCulture);
            }
        }
        
        public static string SearchCurrComm {
            get {
                return ResourceManager.GetString("SearchCurrComm", resourceCulture);
            }
        }
        
        public static string SearchFail {
            get {
                return ResourceManager.GetString("SearchFail", resourceCulture);
            }
        }
        
        public static string SearchFailBusComErr {
            get {
                return ResourceManager.GetString("SearchFailBusComErr", resourceCulture);
            }
        }
        
        public static string SearchFailBusRunning {
            get {
                return ResourceManager.GetString("SearchFailBusRunning", resourceCulture);
            }
        }
        
        public static string SearchFailBusUse {
            get {
                return ResourceManager.GetString("SearchFailBusUse", resourceCulture);
            }
        }
        
        public static string SearchFailTimeout {
            get {
                return ResourceManager.GetString("SearchFailTimeout", resourceCulture);
            }
        }
        
        public static string searchFileExcept {
            get {
                return ResourceManager.GetString("searchFileExcept", resourceCulture);
            }
        }
        
        public static string SearchIDEmpty {
            get {
                return ResourceManager.GetString("SearchIDEmpty", resourceCulture);
            }
        }
        
        public static string SearchIP {
            get {
                return ResourceManager.GetString("SearchIP", resourceCulture);
            }
        }
        
        public static string searchPatternEmpty {
            get {
                return ResourceManager.GetString("searchPatternEmpty", resourceCulture);
            }
        }
        
        public static string SearchResult {
            get {
                return ResourceManager.GetString("SearchResult", resourceCulture);
            }
        }
        
        public static string searchTerms {
            get {
                return ResourceManager.GetString("searchTerms", resourceCulture);
            }
        }
        
        public static string SearchTime {
            get {
                return ResourceManager.GetString("SearchTime", resourceCulture);
            }
        }
        
        public static string searchTip {
            get {
                return ResourceManager.GetString("searchTip", resourceCulture);
            }
        }
        
        public static string SecDoorAlarm {
            get {
                return ResourceManager.GetString("SecDoorAlarm", resourceCulture);
            }
        }
        
        public static string secNonconformNc {
            get {
                return ResourceManager.GetString("secNonconformNc", resourceCulture);
            }
        }
        
        public static string Second {
            get {
                return ResourceManager.GetString("Second", resourceCulture);
            }
        }
        
        public static string SecondAdministrator {
            get {
                return ResourceManager.GetString("SecondAdministrator", resourceCulture);
            }
        }
        
        public static string secondAfter {
            get {
                return ResourceManager.GetString("secondAfter", resourceCulture);
            }
        }
        
        public static string secondDCStepInCycle {
            get {
                return ResourceManager.GetString("secondDCStepInCycle", resourceCulture);
            }
        }
        
        public static string secondJudgMustSetVacuumTimeAndJudgTime {
            get {
                return ResourceManager.GetString("secondJudgMustSetVacuumTimeAndJudgTime", resourceCulture);
            }
        }
        
        public static string secondJudgTimeTip {
            get {
                return ResourceManager.GetString("secondJudgTimeTip", resourceCulture);
            }
        }
        
        public static string secondLineHumidity {
            get {
                return ResourceManager.GetString("secondLineHumidity", resourceCulture);
            }
        }
        
        public static string secondLineTemp {
            get {
                return ResourceManager.GetString("secondLineTemp", resourceCulture);
            }
        }
        
        public static string secondPrt {
            get {
                return ResourceManager.GetString("secondPrt", resourceCulture);
            }
        }
        
        public static string secondReJudg {
            get {
                return ResourceManager.GetString("secondReJudg", resourceCulture);
            }
        }
        
        public static string secondReJudgTip {
            get {
                return ResourceManager.GetString("secondReJudgTip", resourceCulture);
            }
        }
        
        public static string secondTempEmptyErr {
            get {
                return ResourceManager.GetString("secondTempEmptyErr", resourceCulture);
            }
        }
        
        public static string section1 {
            get {
                return ResourceManager.GetString("section1", resourceCulture);
            }
        }
        
        public static string section2 {
            get {
                return ResourceManager.GetString("section2", resourceCulture);
            }
        }
        
        public static string section3 {
            get {
                return ResourceManager.GetString("section3", resourceCulture);
            }
        }
        
        public static string sectionat {
            get {
                return ResourceManager.GetString("sectionat", resourceCulture);
            }
        }
        
        public static string sectionComputer {
            get {
                return ResourceManager.GetString("sectionComputer", resourceCulture);
            }
        }
        
        public static string SecurityOverview {
            get {
                return ResourceManager.GetString("SecurityOverview", resourceCulture);
            }
        }
        
        public static string Segment {
            get {
                return ResourceManager.GetString("Segment", resourceCulture);
            }
        }
        
        public static string segmentID {
            get {
                return ResourceManager.GetString("segmentID", resourceCulture);
            }
        }
        
        public static string SegmentPointValue {
            get {
                return ResourceManager.GetString("SegmentPointValue", resourceCulture);
            }
        }
        
        public static string SegmID {
            get {
                return ResourceManager.GetString("SegmID", resourceCulture);
            }
        }
        
        public static string select {
            get {
                return ResourceManager.GetString("select", resourceCulture);
            }
        }
        
        public static string select0Chl {
            get {
                return ResourceManager.GetString("select0Chl", resourceCulture);
            }
        }
        
        public static string Select10PPMShow1 {
            get {
                return ResourceManager.GetString("Select10PPMShow1", resourceCulture);
            }
        }
        
        public static string Select10PPMShow2 {
            get {
                return ResourceManager.GetString("Select10PPMShow2", resourceCulture);
            }
        }
        
        public static string Select10PPMText1 {
            get {
                return ResourceManager.GetString("Select10PPMText1", resourceCulture);
            }
        }
        
        public static string Select10PPMText2 {
            get {
                return ResourceManager.GetString("Select10PPMText2", resourceCulture);
            }
        }
        
        public static string SelectAlarmEmpty {
            get {
                return ResourceManager.GetString("SelectAlarmEmpty", resourceCulture);
            }
        }
        
        public static string selectAll {
            get {
                return ResourceManager.GetString("selectAll", resourceCulture);
            }
        }
        
        public static string selectAllSameTypeStep {
            get {
                return ResourceManager.GetString("selectAllSameTypeStep", resourceCulture);
            }
        }
        
        public static string selectAuxID {
            get {
                return ResourceManager.GetString("selectAuxID", resourceCulture);
            }
        }
        
        public static string SelectBarcodeAndStep {
            get {
                return ResourceManager.GetString("SelectBarcodeAndStep", resourceCulture);
            }
        }
        
        public static string selectCellTableFile {
            get {
                return ResourceManager.GetString("selectCellTableFile", resourceCulture);
            }
        }
        
        public static string selectChl {
            get {
                return ResourceManager.GetString("selectChl", resourceCulture);
            }
        }
        
        public static string selectChlCountErr {
            get {
                return ResourceManager.GetString("selectChlCountErr", resourceCulture);
            }
        }
        
        public static string SelectChlCurveCombine {
            get {
                return ResourceManager.GetString("SelectChlCurveCombine", resourceCulture);
            }
        }
        
        public static string selectChlNull {
            get {
                return ResourceManager.GetString("selectChlNull", resourceCulture);
            }
        }
        
        public static string selectCopyChl {
            get {
                return ResourceManager.GetString("selectCopyChl", resourceCulture);
            }
        }
        
        public static string selectDev {
            get {
                return ResourceManager.GetString("selectDev", resourceCulture);
            }
        }
        
        public static string selectDevEmpty {
            get {
                return ResourceManager.GetString("selectDevEmpty", resourceCulture);
            }
        }
        
        public static string selectDevInDevList {
            get {
                return ResourceManager.GetString("selectDevInDevList", resourceCulture);
            }
        }
        
        public static string SelectedColor {
            get {
                return ResourceManager.GetString("SelectedColor", resourceCulture);
            }
        }
        
        public static string SelectedContainsDifferentFix {
            get {
                return ResourceManager.GetString("SelectedContainsDifferentFix", resourceCulture);
            }
        }
        
        public static string SelectedCustomNameFormatType {
            get {
                return ResourceManager.GetString("SelectedCustomNameFormatType", resourceCulture);
            }
        }
        
        public static string selectedFileNotExist {
            get {
                return ResourceManager.GetString("selectedFileNotExist", resourceCulture);
            }
        }
        
        public static string selectedImportNotCsvFile {
            get {
                return ResourceManager.GetString("selectedImportNotCsvFile", resourceCulture);
            }
        }
        
        public static string SelectedLineExistNotFreeAndTestFinish {
            get {
                return ResourceManager.GetString("SelectedLineExistNotFreeAndTestFinish", resourceCulture);
            }
        }
        
        public static string SelectedLineExistNotWaitingAndTestFinish {
            get {
                return ResourceManager.GetString("SelectedLineExistNotWaitingAndTestFinish", resourceCulture);
            }
        }
        
        public static string selectEmpty {
            get {
                return ResourceManager.GetString("selectEmpty", resourceCulture);
            }
        }
        
        public static string selectFile {
            get {
                return ResourceManager.GetString("selectFile", resourceCulture);
            }
        }
        
        public static string SelectFixID {
            get {
                return ResourceManager.GetString("SelectFixID", resourceCulture);
            }
        }
        
        public static string SelectInterfaceNodeConfigurationPageDisplayedAbnormalLoads {
            get {
                return ResourceManager.GetString("SelectInterfaceNodeConfigurationPageDisplayedAbnormalLoads", resourceCulture);
            }
        }
        
        public static string SelectMesUrlShow1 {
            get {
                return ResourceManager.GetString("SelectMesUrlShow1", resourceCulture);
            }
        }
        
        public static string SelectMesUrlShow2 {
            get {
                return ResourceManager.GetString("SelectMesUrlShow2", resourceCulture);
            }
        }
        
        public static string SelectMesUrlShow3 {
            get {
                return ResourceManager.GetString("SelectMesUrlShow3", resourceCulture);
            }
        }
        
        public static string SelectMesUrlText2 {
            get {
                return ResourceManager.GetString("SelectMesUrlText2", resourceCulture);
            }
        }
        
        public static string SelectMesUrlText3 {
            get {
                return ResourceManager.GetString("SelectMesUrlText3", resourceCulture);
            }
        }
        
        public static string SelectNdcVerTip {
            get {
                return ResourceManager.GetString("SelectNdcVerTip", resourceCulture);
            }
        }
        
        public static string selectNoCurve {
            get {
                return ResourceManager.GetString("selectNoCurve", resourceCulture);
            }
        }
        
        public static string selectNoFile {
            get {
                return ResourceManager.GetString("selectNoFile", resourceCulture);
            }
        }
        
        public static string selectOffsetParamFilePath {
            get {
                return ResourceManager.GetString("selectOffsetParamFilePath", resourceCulture);
            }
        }
        
        public static string selectOneTask {
            get {
                return ResourceManager.GetString("selectOneTask", resourceCulture);
            }
        }
        
        public static string selectOneGarvimexRecovery {
            get {
                return ResourceManager.GetString("selectOneGarvimexRecovery", resourceCulture);
            }
        }
        
        public static string selectRecoveryVer {
            get {
                return ResourceManager.GetString("selectRecoveryVer", resourceCulture);
            }
        }
        
        public static string selectRootPath {
            get {
                return ResourceManager.GetString("selectRootPath", resourceCulture);
            }
        }
        
        public static string selectRows2 {
            get {
                return ResourceManager.GetString("selectRows2", resourceCulture);
            }
        }
        
        public static string SelectScanCnd {
            get {
                return ResourceManager.GetString("SelectScanCnd", resourceCulture);
            }
        }
        
        public static string SelectServer {
            get {
                return ResourceManager.GetString("SelectServer", resourceCulture);
            }
        }
        
        public static string SelectStandardSource {
            get {
                return ResourceManager.GetString("SelectStandardSource", resourceCulture);
            }
        }
        
        public static string selectStepFile {
            get {
                return ResourceManager.GetString("selectStepFile", resourceCulture);
            }
        }
        
        public static string SelectTestCellType {
            get {
                return ResourceManager.GetString("SelectTestCellType", resourceCulture);
            }
        }
        
        public static string selectTestData {
            get {
                return ResourceManager.GetString("selectTestData", resourceCulture);
            }
        }
        
        public static string SelectTestNameAndStep {
            get {
                return ResourceManager.GetString("SelectTestNameAndStep", resourceCulture);
            }
        }
        
        public static string SelectTheRangeToBeAdjusted {
            get {
                return ResourceManager.GetString("SelectTheRangeToBeAdjusted", resourceCulture);
            }
        }
        
        public static string SelectTheRangeToBeCalibrated {
            get {
                return ResourceManager.GetString("SelectTheRangeToBeCalibrated", resourceCulture);
            }
        }
        
        public static string SelectTheWay {
            get {
                return ResourceManager.GetString("SelectTheWay", resourceCulture);
            }
        }
        
        public static string selectThrowCaliFile {
            get {
                return ResourceManager.GetString("selectThrowCaliFile", resourceCulture);
            }
        }
        
        public static string SeleteDeleteConfig {
            get {
                return ResourceManager.GetString("SeleteDeleteConfig", resourceCulture);
            }
        }
        
        public static string selFormCapAndBatType {
            get {
                return ResourceManager.GetString("selFormCapAndBatType", resourceCulture);
            }
        }
        
        public static string selMesArea {
            get {
                return ResourceManager.GetString("selMesArea", resourceCulture);
            }
        }
        
        public static string selStepFilePath {
            get {
                return ResourceManager.GetString("selStepFilePath", resourceCulture);
            }
        }
        
        public static string sencondTempPrt {
            get {
                return ResourceManager.GetString("sencondTempPrt", resourceCulture);
            }
        }
        
        public static string sencondVoltProtection {
            get {
                return ResourceManager.GetString("sencondVoltProtection", resourceCulture);
            }
        }
        
        public static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        public static string SendAdapterFileRestart {
            get {
                return ResourceManager.GetString("SendAdapterFileRestart", resourceCulture);
            }
        }
        
        public static string SendAdapterMapFailed {
            get {
                return ResourceManager.GetString("SendAdapterMapFailed", resourceCulture);
            }
        }
        
        public static string SendApiData {
            get {
                return ResourceManager.GetString("SendApiData", resourceCulture);
            }
        }
        
        public static string SendBMSData {
            get {
                return ResourceManager.GetString("SendBMSData", resourceCulture);
            }
        }
        
        public static string SendBMSFail {
            get {
                return ResourceManager.GetString("SendBMSFail", resourceCulture);
            }
        }
        
        public static string sendClearSmoke {
            get {
                return ResourceManager.GetString("sendClearSmoke", resourceCulture);
            }
        }
        
        public static string sendCloseBed {
            get {
                return ResourceManager.GetString("sendCloseBed", resourceCulture);
            }
        }
        
        public static string sendCloseBedCmd {
            get {
                return ResourceManager.GetString("sendCloseBedCmd", resourceCulture);
            }
        }
        
        public static string sendCloseFireDoor {
            get {
                return ResourceManager.GetString("sendCloseFireDoor", resourceCulture);
            }
        }
        
        public static string sendCloseLowVacuum {
            get {
                return ResourceManager.GetString("sendCloseLowVacuum", resourceCulture);
            }
        }
        
        public static string SendCommand {
            get {
                return ResourceManager.GetString("SendCommand", resourceCulture);
            }
        }
        
        public static string SendConFail {
            get {
                return ResourceManager.GetString("SendConFail", resourceCulture);
            }
        }
        
        public static string SendData {
            get {
                return ResourceManager.GetString("SendData", resourceCulture);
            }
        }
        
        public static string SendDataType {
            get {
                return ResourceManager.GetString("SendDataType", resourceCulture);
            }
        }
        
        public static string SendGarravex {
            get {
                return ResourceManager.GetString("SendGarravex", resourceCulture);
            }
        }
        
        public static string SendGarravexFailure {
            get {
                return ResourceManager.GetString("SendGarravexFailure", resourceCulture);
            }
        }
        
        public static string SendGarravexGeneral {
            get {
                return ResourceManager.GetString("SendGarravexGeneral", resourceCulture);
            }
        }
        
        public static string SendGarravexSig {
            get {
                return ResourceManager.GetString("SendGarravexSig", resourceCulture);
            }
        }
        
        public static string sendDBResultFailed {
            get {
                return ResourceManager.GetString("sendDBResultFailed", resourceCulture);
            }
        }
        
        public static string sendDevInfo {
            get {
                return ResourceManager.GetString("sendDevInfo", resourceCulture);
            }
        }
        
        public static string sended {
            get {
                return ResourceManager.GetString("sended", resourceCulture);
            }
        }
        
        public static string senderaddress {
            get {
                return ResourceManager.GetString("senderaddress", resourceCulture);
            }
        }
        
        public static string senderpassword {
            get {
                return ResourceManager.GetString("senderpassword", resourceCulture);
            }
        }
        
        public static string SendExtDevConverterConfigFileRestartDevTip {
            get {
                return ResourceManager.GetString("SendExtDevConverterConfigFileRestartDevTip", resourceCulture);
            }
        }
        
        public static string sendFailed {
            get {
                return ResourceManager.GetString("sendFailed", resourceCulture);
            }
        }
        
        public static string sendFormat {
            get {
                return ResourceManager.GetString("sendFormat", resourceCulture);
            }
        }
        
        public static string SendGetGarvimexAdapterFail {
            get {
                return ResourceManager.GetString("SendGetGarvimexAdapterFail", resourceCulture);
            }
        }
        
        public static string SendHSetFail {
            get {
                return ResourceManager.GetString("SendHSetFail", resourceCulture);
            }
        }
        
        public static string sendHttpReqFailed {
            get {
                return ResourceManager.GetString("sendHttpReqFailed", resourceCulture);
            }
        }
        
        public static string SendingSetDoNotClose {
            get {
                return ResourceManager.GetString("SendingSetDoNotClose", resourceCulture);
            }
        }
        
        public static string SendJsonData {
            get {
                return ResourceManager.GetString("SendJsonData", resourceCulture);
            }
        }
        
        public static string sendmail {
            get {
                return ResourceManager.GetString("sendmail", resourceCulture);
            }
        }
        
        public static string SendMailFrom {
            get {
                return ResourceManager.GetString("SendMailFrom", resourceCulture);
            }
        }
        
        public static string sendMailSuccess {
            get {
                return ResourceManager.GetString("sendMailSuccess", resourceCulture);
            }
        }
        
        public static string SendMailTo {
            get {
                return ResourceManager.GetString("SendMailTo", resourceCulture);
            }
        }
        
        public static string sendMailWhenPrt {
            get {
                return ResourceManager.GetString("sendMailWhenPrt", resourceCulture);
            }
        }
        
        public static string sendMap {
            get {
                return ResourceManager.GetString("sendMap", resourceCulture);
            }
        }
        
        public static string SendMaxCanData {
            get {
                return ResourceManager.GetString("SendMaxCanData", resourceCulture);
            }
        }
        
        public static string sendNewDevInfo {
            get {
                return ResourceManager.GetString("sendNewDevInfo", resourceCulture);
            }
        }
        
        public static string sendOnly {
            get {
                return ResourceManager.GetString("sendOnly", resourceCulture);
            }
        }
        
        public static string SendOpen {
            get {
                return ResourceManager.GetString("SendOpen", resourceCulture);
            }
        }
        
        public static string sendOpenBed {
            get {
                return ResourceManager.GetString("sendOpenBed", resourceCulture);
            }
        }
        
        public static string sendOpenBedCmd {
            get {
                return ResourceManager.GetString("sendOpenBedCmd", resourceCulture);
            }
        }
        
        public static string sendOpenBedMsg {
            get {
                return ResourceManager.GetString("sendOpenBedMsg", resourceCulture);
            }
        }
        
        public static string sendOpenHighVacuum {
            get {
                return ResourceManager.GetString("sendOpenHighVacuum", resourceCulture);
            }
        }
        
        public static string sendOpenSligth {
            get {
                return ResourceManager.GetString("sendOpenSligth", resourceCulture);
            }
        }
        
        public static string SendPLCChemicalFormation {
            get {
                return ResourceManager.GetString("SendPLCChemicalFormation", resourceCulture);
            }
        }
        
        public static string SendPLCDCIRResults {
            get {
                return ResourceManager.GetString("SendPLCDCIRResults", resourceCulture);
            }
        }
        
        public static string SendPLCDIResults {
            get {
                return ResourceManager.GetString("SendPLCDIResults", resourceCulture);
            }
        }
        
        public static string SendPLCDVResults {
            get {
                return ResourceManager.GetString("SendPLCDVResults", resourceCulture);
            }
        }
        
        public static string SendPLCI1Results {
            get {
                return ResourceManager.GetString("SendPLCI1Results", resourceCulture);
            }
        }
        
        public static string SendPlcResultFailed {
            get {
                return ResourceManager.GetString("SendPlcResultFailed", resourceCulture);
            }
        }
        
        public static string SendPLCV1Results {
            get {
                return ResourceManager.GetString("SendPLCV1Results", resourceCulture);
            }
        }
        
        public static string SendPLCV2Results {
            get {
                return ResourceManager.GetString("SendPLCV2Results", resourceCulture);
            }
        }
        
        public static string SendPressBedClose {
            get {
                return ResourceManager.GetString("SendPressBedClose", resourceCulture);
            }
        }
        
        public static string SendPressBedOpen {
            get {
                return ResourceManager.GetString("SendPressBedOpen", resourceCulture);
            }
        }
        
        public static string SendProcessrequest {
            get {
                return ResourceManager.GetString("SendProcessrequest", resourceCulture);
            }
        }
        
        public static string sendReceive {
            get {
                return ResourceManager.GetString("sendReceive", resourceCulture);
            }
        }
        
        public static string sendRelease {
            get {
                return ResourceManager.GetString("sendRelease", resourceCulture);
            }
        }
        
        public static string sendRemark {
            get {
                return ResourceManager.GetString("sendRemark", resourceCulture);
            }
        }
        
        public static string SendResult {
            get {
                return ResourceManager.GetString("SendResult", resourceCulture);
            }
        }
        
        public static string SendResultDllFailed {
            get {
                return ResourceManager.GetString("SendResultDllFailed", resourceCulture);
            }
        }
        
        public static string SendResultDllSuccess {
            get {
                return ResourceManager.GetString("SendResultDllSuccess", resourceCulture);
            }
        }
        
        public static string SendResultExcept {
            get {
                return ResourceManager.GetString("SendResultExcept", resourceCulture);
            }
        }
        
        public static string sendResultFailed {
            get {
                return ResourceManager.GetString("sendResultFailed", resourceCulture);
            }
        }
        
        public static string SendRev {
            get {
                return ResourceManager.GetString("SendRev", resourceCulture);
            }
        }
        
        public static string SendRevMode {
            get {
                return ResourceManager.GetString("SendRevMode", resourceCulture);
            }
        }
        
        public static string SendRs485Bin {
            get {
                return ResourceManager.GetString("SendRs485Bin", resourceCulture);
            }
        }
        
        public static string SendSearchCmdFail {
            get {
                return ResourceManager.GetString("SendSearchCmdFail", resourceCulture);
            }
        }
        
        public static string SendSmbusBin {
            get {
                return ResourceManager.GetString("SendSmbusBin", resourceCulture);
            }
        }
        
        public static string sendSmoke {
            get {
                return ResourceManager.GetString("sendSmoke", resourceCulture);
            }
        }
        
        public static string sendStatueFileToGarvimex {
            get {
                return ResourceManager.GetString("sendStatueFileToGarvimex", resourceCulture);
            }
        }
        
        public static string SendStopFail {
            get {
                return ResourceManager.GetString("SendStopFail", resourceCulture);
            }
        }
        
        public static string SendStopSearchCmdFail {
            get {
                return ResourceManager.GetString("SendStopSearchCmdFail", resourceCulture);
            }
        }
        
        public static string sendTrayoutMsgByWebInterfaceFail {
            get {
                return ResourceManager.GetString("sendTrayoutMsgByWebInterfaceFail", resourceCulture);
            }
        }
        
        public static string SendTrigger {
            get {
                return ResourceManager.GetString("SendTrigger", resourceCulture);
            }
        }
        
        public static string sendType {
            get {
                return ResourceManager.GetString("sendType", resourceCulture);
            }
        }
        
        public static string SendUpDataFail {
            get {
                return ResourceManager.GetString("SendUpDataFail", resourceCulture);
            }
        }
        
        public static string SendUpFinishFail {
            get {
                return ResourceManager.GetString("SendUpFinishFail", resourceCulture);
            }
        }
        
        public static string sendUpgradeFile {
            get {
                return ResourceManager.GetString("sendUpgradeFile", resourceCulture);
            }
        }
        
        public static string sendUpgradeFileFailed {
            get {
                return ResourceManager.GetString("sendUpgradeFileFailed", resourceCulture);
            }
        }
        
        public static string sendUpgradePackageFailed {
            get {
                return ResourceManager.GetString("sendUpgradePackageFailed", resourceCulture);
            }
        }
        
        public static string sendUpgradePackageTimeout {
            get {
                return ResourceManager.GetString("sendUpgradePackageTimeout", resourceCulture);
            }
        }
        
        public static string sendGarvimexFile {
            get {
                return ResourceManager.GetString("sendGarvimexFile", resourceCulture);
            }
        }
        
        public static string sendGarvimexFileFailde {
            get {
                return ResourceManager.GetString("sendGarvimexFileFailde", resourceCulture);
            }
        }
        
        public static string sensorFault {
            get {
                return ResourceManager.GetString("sensorFault", resourceCulture);
            }
        }
        
        public static string sentSetting {
            get {
                return ResourceManager.GetString("sentSetting", resourceCulture);
            }
        }
        
        public static string sentSign {
            get {
                return ResourceManager.GetString("sentSign", resourceCulture);
            }
        }
        
        public static string sentSmokeAlarm {
            get {
                return ResourceManager.GetString("sentSmokeAlarm", resourceCulture);
            }
        }
        
        public static string SeparateDiffSteps {
            get {
                return ResourceManager.GetString("SeparateDiffSteps", resourceCulture);
            }
        }
        
        public static string seqID {
            get {
                return ResourceManager.GetString("seqID", resourceCulture);
            }
        }
        
        public static string Serial {
            get {
                return ResourceManager.GetString("Serial", resourceCulture);
            }
        }
        
        public static string SerialConnect {
            get {
                return ResourceManager.GetString("SerialConnect", resourceCulture);
            }
        }
        
        public static string SerialNum {
            get {
                return ResourceManager.GetString("SerialNum", resourceCulture);
            }
        }
        
        public static string SerialNumberCannotBeRepeated {
            get {
                return ResourceManager.GetString("SerialNumberCannotBeRepeated", resourceCulture);
            }
        }
        
        public static string SerialNumberCannotBeTheSerialNumberStartsFrom1 {
            get {
                return ResourceManager.GetString("SerialNumberCannotBeTheSerialNumberStartsFrom1", resourceCulture);
            }
        }
        
        public static string SerialNumberEmpty {
            get {
                return ResourceManager.GetString("SerialNumberEmpty", resourceCulture);
            }
        }
        
        public static string SerialPortCannotNull {
            get {
                return ResourceManager.GetString("SerialPortCannotNull", resourceCulture);
            }
        }
        
        public static string SerIPTableIsModifiedRestTEffect {
            get {
                return ResourceManager.GetString("SerIPTableIsModifiedRestTEffect", resourceCulture);
            }
        }
        
        public static string serverAddr {
            get {
                return ResourceManager.GetString("serverAddr", resourceCulture);
            }
        }
        
        public static string ServerBackupInfo {
            get {
                return ResourceManager.GetString("ServerBackupInfo", resourceCulture);
            }
        }
        
        public static string ServerDataRecover {
            get {
                return ResourceManager.GetString("ServerDataRecover", resourceCulture);
            }
        }
        
        public static string ServerDataRecoveryOptionsAndOperations {
            get {
                return ResourceManager.GetString("ServerDataRecoveryOptionsAndOperations", resourceCulture);
            }
        }
        
        public static string ServerExceptionCheck {
            get {
                return ResourceManager.GetString("ServerExceptionCheck", resourceCulture);
            }
        }
        
        public static string serverID {
            get {
                return ResourceManager.GetString("serverID", resourceCulture);
            }
        }
        
        public static string serverIPNotEmpty {
            get {
                return ResourceManager.GetString("serverIPNotEmpty", resourceCulture);
            }
        }
        
        public static string ServerIpNotExist {
            get {
                return ResourceManager.GetString("ServerIpNotExist", resourceCulture);
            }
        }
        
        public static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", resourceCulture);
            }
        }
        
        public static string ServerPasswd {
            get {
                return ResourceManager.GetString("ServerPasswd", resourceCulture);
            }
        }
        
        public static string ServerPort {
            get {
                return ResourceManager.GetString("ServerPort", resourceCulture);
            }
        }
        
        public static string ServerUsername {
            get {
                return ResourceManager.GetString("ServerUsername", resourceCulture);
            }
        }
        
        public static string ServerVersion {
            get {
                return ResourceManager.GetString("ServerVersion", resourceCulture);
            }
        }
        
        public static string service {
            get {
                return ResourceManager.GetString("service", resourceCulture);
            }
        }
        
        public static string ServiceIsStopped {
            get {
                return ResourceManager.GetString("ServiceIsStopped", resourceCulture);
            }
        }
        
        public static string ServiceMode {
            get {
                return ResourceManager.GetString("ServiceMode", resourceCulture);
            }
        }
        
        public static string ServiceNameText2 {
            get {
                return ResourceManager.GetString("ServiceNameText2", resourceCulture);
            }
        }
        
        public static string ServiceNameText3 {
            get {
                return ResourceManager.GetString("ServiceNameText3", resourceCulture);
            }
        }
        
        public static string ServiceNotRun {
            get {
                return ResourceManager.GetString("ServiceNotRun", resourceCulture);
            }
        }
        
        public static string ServiceRunning {
            get {
                return ResourceManager.GetString("ServiceRunning", resourceCulture);
            }
        }
        
        public static string ServiceStarting {
            get {
                return ResourceManager.GetString("ServiceStarting", resourceCulture);
            }
        }
        
        public static string ServiceSuspended {
            get {
                return ResourceManager.GetString("ServiceSuspended", resourceCulture);
            }
        }
        
        public static string ServiceWillContinue {
            get {
                return ResourceManager.GetString("ServiceWillContinue", resourceCulture);
            }
        }
        
        public static string ServiceWillSuspended {
            get {
                return ResourceManager.GetString("ServiceWillSuspended", resourceCulture);
            }
        }
        
        public static string servoAxisAlarm {
            get {
                return ResourceManager.GetString("servoAxisAlarm", resourceCulture);
            }
        }
        
        public static string ServoFaulty {
            get {
                return ResourceManager.GetString("ServoFaulty", resourceCulture);
            }
        }
        
        public static string ServoNotFaulty {
            get {
                return ResourceManager.GetString("ServoNotFaulty", resourceCulture);
            }
        }
        
        public static string set {
            get {
                return ResourceManager.GetString("set", resourceCulture);
            }
        }
        
        public static string SetActionFail {
            get {
                return ResourceManager.GetString("SetActionFail", resourceCulture);
            }
        }
        
        public static string SetAuxReset {
            get {
                return ResourceManager.GetString("SetAuxReset", resourceCulture);
            }
        }
        
        public static string SetAuxResetRes {
            get {
                return ResourceManager.GetString("SetAuxResetRes", resourceCulture);
            }
        }
        
        public static string setBatteryMass {
            get {
                return ResourceManager.GetString("setBatteryMass", resourceCulture);
            }
        }
        
        public static string SetBMSFast {
            get {
                return ResourceManager.GetString("SetBMSFast", resourceCulture);
            }
        }
        
        public static string SetBMSSlowFinish {
            get {
                return ResourceManager.GetString("SetBMSSlowFinish", resourceCulture);
            }
        }
        
        public static string SetBMSTime {
            get {
                return ResourceManager.GetString("SetBMSTime", resourceCulture);
            }
        }
        
        public static string SetBMSTimeDate {
            get {
                return ResourceManager.GetString("SetBMSTimeDate", resourceCulture);
            }
        }
        
        public static string SetBmsTriggerSendSignal {
            get {
                return ResourceManager.GetString("SetBmsTriggerSendSignal", resourceCulture);
            }
        }
        
        public static string SetBoxNumber {
            get {
                return ResourceManager.GetString("SetBoxNumber", resourceCulture);
            }
        }
        
        public static string SetBoxNumberRes {
            get {
                return ResourceManager.GetString("SetBoxNumberRes", resourceCulture);
            }
        }
        
        public static string setCellCheckCode {
            get {
                return ResourceManager.GetString("setCellCheckCode", resourceCulture);
            }
        }
    }
}
