namespace Common.Resource {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resource {
        
        public static string NoSelectMaintainChl {
            get {
                return ResourceManager.GetString("NoSelectMaintainChl", resourceCulture);
            }
        }
        
        public static string NoSelectMatchChannel {
            get {
                return ResourceManager.GetString("NoSelectMatchChannel", resourceCulture);
            }
        }
        
        public static string NoSelectMultCaliInfo {
            get {
                return ResourceManager.GetString("NoSelectMultCaliInfo", resourceCulture);
            }
        }
        
        public static string NoSelectMultTechIndic {
            get {
                return ResourceManager.GetString("NoSelectMultTechIndic", resourceCulture);
            }
        }
        
        public static string NoSelectShuntCaliInfo {
            get {
                return ResourceManager.GetString("NoSelectShuntCaliInfo", resourceCulture);
            }
        }
        
        public static string NoSelectShuntTechIndic {
            get {
                return ResourceManager.GetString("NoSelectShuntTechIndic", resourceCulture);
            }
        }
        
        public static string noSelectTask {
            get {
                return ResourceManager.GetString("noSelectTask", resourceCulture);
            }
        }
        
        public static string noSelectTempboxController {
            get {
                return ResourceManager.GetString("noSelectTempboxController", resourceCulture);
            }
        }
        
        public static string noSelectTest {
            get {
                return ResourceManager.GetString("noSelectTest", resourceCulture);
            }
        }
        
        public static string noSelectVer {
            get {
                return ResourceManager.GetString("noSelectVer", resourceCulture);
            }
        }
        
        public static string NoSelectzwj {
            get {
                return ResourceManager.GetString("NoSelectzwj", resourceCulture);
            }
        }
        
        public static string noSelXml {
            get {
                return ResourceManager.GetString("noSelXml", resourceCulture);
            }
        }
        
        public static string noSend {
            get {
                return ResourceManager.GetString("noSend", resourceCulture);
            }
        }
        
        public static string NoSetAdapterSignalJudge {
            get {
                return ResourceManager.GetString("NoSetAdapterSignalJudge", resourceCulture);
            }
        }
        
        public static string NoSetBusIndex {
            get {
                return ResourceManager.GetString("NoSetBusIndex", resourceCulture);
            }
        }
        
        public static string NoSetCapPrtDefVlue {
            get {
                return ResourceManager.GetString("NoSetCapPrtDefVlue", resourceCulture);
            }
        }
        
        public static string NoSetCapResetPrtDefVlue {
            get {
                return ResourceManager.GetString("NoSetCapResetPrtDefVlue", resourceCulture);
            }
        }
        
        public static string NoSetDelayTime {
            get {
                return ResourceManager.GetString("NoSetDelayTime", resourceCulture);
            }
        }
        
        public static string NoSetDeviation {
            get {
                return ResourceManager.GetString("NoSetDeviation", resourceCulture);
            }
        }
        
        public static string NoSetFromPrtDefVlue {
            get {
                return ResourceManager.GetString("NoSetFromPrtDefVlue", resourceCulture);
            }
        }
        
        public static string NoSetFromResetPrtDefVlue {
            get {
                return ResourceManager.GetString("NoSetFromResetPrtDefVlue", resourceCulture);
            }
        }
        
        public static string NoSetIp {
            get {
                return ResourceManager.GetString("NoSetIp", resourceCulture);
            }
        }
        
        public static string NoSetPressPrtDelayTime {
            get {
                return ResourceManager.GetString("NoSetPressPrtDelayTime", resourceCulture);
            }
        }
        
        public static string NoSetSignal {
            get {
                return ResourceManager.GetString("NoSetSignal", resourceCulture);
            }
        }
        
        public static string noSetUploadConfigNoUpload {
            get {
                return ResourceManager.GetString("noSetUploadConfigNoUpload", resourceCulture);
            }
        }
        
        public static string NoSignal {
            get {
                return ResourceManager.GetString("NoSignal", resourceCulture);
            }
        }
        
        public static string noSimValue {
            get {
                return ResourceManager.GetString("noSimValue", resourceCulture);
            }
        }
        
        public static string noSlopeValue {
            get {
                return ResourceManager.GetString("noSlopeValue", resourceCulture);
            }
        }
        
        public static string noStartBarcode {
            get {
                return ResourceManager.GetString("noStartBarcode", resourceCulture);
            }
        }
        
        public static string noStartCap {
            get {
                return ResourceManager.GetString("noStartCap", resourceCulture);
            }
        }
        
        public static string noStartChl {
            get {
                return ResourceManager.GetString("noStartChl", resourceCulture);
            }
        }
        
        public static string noStartChlInfo {
            get {
                return ResourceManager.GetString("noStartChlInfo", resourceCulture);
            }
        }
        
        public static string noStartstatus {
            get {
                return ResourceManager.GetString("noStartstatus", resourceCulture);
            }
        }
        
        public static string noStepIDRecognized {
            get {
                return ResourceManager.GetString("noStepIDRecognized", resourceCulture);
            }
        }
        
        public static string noStop {
            get {
                return ResourceManager.GetString("noStop", resourceCulture);
            }
        }
        
        public static string NoSuchCaliPeriphProc {
            get {
                return ResourceManager.GetString("NoSuchCaliPeriphProc", resourceCulture);
            }
        }
        
        public static string NoSuspension {
            get {
                return ResourceManager.GetString("NoSuspension", resourceCulture);
            }
        }
        
        public static string Not {
            get {
                return ResourceManager.GetString("Not", resourceCulture);
            }
        }
        
        public static string notable {
            get {
                return ResourceManager.GetString("notable", resourceCulture);
            }
        }
        
        public static string notAbnormalSign {
            get {
                return ResourceManager.GetString("notAbnormalSign", resourceCulture);
            }
        }
        
        public static string NotAdd {
            get {
                return ResourceManager.GetString("NotAdd", resourceCulture);
            }
        }
        
        public static string NotANumberType {
            get {
                return ResourceManager.GetString("NotANumberType", resourceCulture);
            }
        }
        
        public static string noTaos32bit {
            get {
                return ResourceManager.GetString("noTaos32bit", resourceCulture);
            }
        }
        
        public static string notAvalidAuxChl {
            get {
                return ResourceManager.GetString("notAvalidAuxChl", resourceCulture);
            }
        }
        
        public static string NotCali {
            get {
                return ResourceManager.GetString("NotCali", resourceCulture);
            }
        }
        
        public static string NotCANMapping {
            get {
                return ResourceManager.GetString("NotCANMapping", resourceCulture);
            }
        }
        
        public static string NotCharging {
            get {
                return ResourceManager.GetString("NotCharging", resourceCulture);
            }
        }
        
        public static string NotClose {
            get {
                return ResourceManager.GetString("NotClose", resourceCulture);
            }
        }
        
        public static string NotConfiguredOcvCheck {
            get {
                return ResourceManager.GetString("NotConfiguredOcvCheck", resourceCulture);
            }
        }
        
        public static string NotConnectAmeter {
            get {
                return ResourceManager.GetString("NotConnectAmeter", resourceCulture);
            }
        }
        
        public static string notConnectDevice {
            get {
                return ResourceManager.GetString("notConnectDevice", resourceCulture);
            }
        }
        
        public static string NotConnectedToTheServerCommunication {
            get {
                return ResourceManager.GetString("NotConnectedToTheServerCommunication", resourceCulture);
            }
        }
        
        public static string notConnNegaPressTool {
            get {
                return ResourceManager.GetString("notConnNegaPressTool", resourceCulture);
            }
        }
        
        public static string NotContinueTempBox {
            get {
                return ResourceManager.GetString("NotContinueTempBox", resourceCulture);
            }
        }
        
        public static string NotCurrentlySupportedSetKBInfo {
            get {
                return ResourceManager.GetString("NotCurrentlySupportedSetKBInfo", resourceCulture);
            }
        }
        
        public static string NotDischarging {
            get {
                return ResourceManager.GetString("NotDischarging", resourceCulture);
            }
        }
        
        public static string NotDistinguishFormCap {
            get {
                return ResourceManager.GetString("NotDistinguishFormCap", resourceCulture);
            }
        }
        
        public static string noTempBox {
            get {
                return ResourceManager.GetString("noTempBox", resourceCulture);
            }
        }
        
        public static string notEnable {
            get {
                return ResourceManager.GetString("notEnable", resourceCulture);
            }
        }
        
        public static string NoteRestartTheSoftwareToTakeEffect {
            get {
                return ResourceManager.GetString("NoteRestartTheSoftwareToTakeEffect", resourceCulture);
            }
        }
        
        public static string noTestInfo {
            get {
                return ResourceManager.GetString("noTestInfo", resourceCulture);
            }
        }
        
        public static string notExportAuxData {
            get {
                return ResourceManager.GetString("notExportAuxData", resourceCulture);
            }
        }
        
        public static string NotFindConvertDev {
            get {
                return ResourceManager.GetString("NotFindConvertDev", resourceCulture);
            }
        }
        
        public static string NotFoundCaliDev {
            get {
                return ResourceManager.GetString("NotFoundCaliDev", resourceCulture);
            }
        }
        
        public static string notFoundCellInfo {
            get {
                return ResourceManager.GetString("notFoundCellInfo", resourceCulture);
            }
        }
        
        public static string NotFoundChlFix {
            get {
                return ResourceManager.GetString("NotFoundChlFix", resourceCulture);
            }
        }
        
        public static string NotFoundCorrespondsFix {
            get {
                return ResourceManager.GetString("NotFoundCorrespondsFix", resourceCulture);
            }
        }
        
        public static string NotFoundPullCaliSourceChl {
            get {
                return ResourceManager.GetString("NotFoundPullCaliSourceChl", resourceCulture);
            }
        }
        
        public static string NotFoundTools {
            get {
                return ResourceManager.GetString("NotFoundTools", resourceCulture);
            }
        }
        
        public static string notFoundGarvimexIp {
            get {
                return ResourceManager.GetString("notFoundGarvimexIp", resourceCulture);
            }
        }
        
        public static string NotFTSLogTakePlate {
            get {
                return ResourceManager.GetString("NotFTSLogTakePlate", resourceCulture);
            }
        }
        
        public static string noticePLC {
            get {
                return ResourceManager.GetString("noticePLC", resourceCulture);
            }
        }
        
        public static string NoticePutTray {
            get {
                return ResourceManager.GetString("NoticePutTray", resourceCulture);
            }
        }
        
        public static string NoticePutTrayFailed {
            get {
                return ResourceManager.GetString("NoticePutTrayFailed", resourceCulture);
            }
        }
        
        public static string NoticePutTrayFinish {
            get {
                return ResourceManager.GetString("NoticePutTrayFinish", resourceCulture);
            }
        }
        
        public static string NoticePutTrayFinishFailed {
            get {
                return ResourceManager.GetString("NoticePutTrayFinishFailed", resourceCulture);
            }
        }
        
        public static string NoticeWCSOutputTray {
            get {
                return ResourceManager.GetString("NoticeWCSOutputTray", resourceCulture);
            }
        }
        
        public static string notIitiated {
            get {
                return ResourceManager.GetString("notIitiated", resourceCulture);
            }
        }
        
        public static string noTimeInTimeJump {
            get {
                return ResourceManager.GetString("noTimeInTimeJump", resourceCulture);
            }
        }
        
        public static string NotIntelMotorola {
            get {
                return ResourceManager.GetString("NotIntelMotorola", resourceCulture);
            }
        }
        
        public static string NotInTheFormation {
            get {
                return ResourceManager.GetString("NotInTheFormation", resourceCulture);
            }
        }
        
        public static string noTip {
            get {
                return ResourceManager.GetString("noTip", resourceCulture);
            }
        }
        
        public static string notLastCol {
            get {
                return ResourceManager.GetString("notLastCol", resourceCulture);
            }
        }
        
        public static string NotLineCheck {
            get {
                return ResourceManager.GetString("NotLineCheck", resourceCulture);
            }
        }
        
        public static string NotLogin {
            get {
                return ResourceManager.GetString("NotLogin", resourceCulture);
            }
        }
        
        public static string NotLogTakePlate {
            get {
                return ResourceManager.GetString("NotLogTakePlate", resourceCulture);
            }
        }
        
        public static string notMappedAuxChl {
            get {
                return ResourceManager.GetString("notMappedAuxChl", resourceCulture);
            }
        }
        
        public static string NotMeetTheCndNotStart {
            get {
                return ResourceManager.GetString("NotMeetTheCndNotStart", resourceCulture);
            }
        }
        
        public static string NotMeterCannotCalc {
            get {
                return ResourceManager.GetString("NotMeterCannotCalc", resourceCulture);
            }
        }
        
        public static string notMoveAux {
            get {
                return ResourceManager.GetString("notMoveAux", resourceCulture);
            }
        }
        
        public static string NotNeed {
            get {
                return ResourceManager.GetString("NotNeed", resourceCulture);
            }
        }
        
        public static string NotNeedStartChl {
            get {
                return ResourceManager.GetString("NotNeedStartChl", resourceCulture);
            }
        }
        
        public static string NotNeedTestDataCannotRecover {
            get {
                return ResourceManager.GetString("NotNeedTestDataCannotRecover", resourceCulture);
            }
        }
        
        public static string NoToolAutoCaliMode {
            get {
                return ResourceManager.GetString("NoToolAutoCaliMode", resourceCulture);
            }
        }
        
        public static string NoToolCurrPullAutoCaliMode {
            get {
                return ResourceManager.GetString("NoToolCurrPullAutoCaliMode", resourceCulture);
            }
        }
        
        public static string NoTooling {
            get {
                return ResourceManager.GetString("NoTooling", resourceCulture);
            }
        }
        
        public static string NoToolPullVoltAutoCaliMode {
            get {
                return ResourceManager.GetString("NoToolPullVoltAutoCaliMode", resourceCulture);
            }
        }
        
        public static string NotOpen {
            get {
                return ResourceManager.GetString("NotOpen", resourceCulture);
            }
        }
        
        public static string NotPartProject {
            get {
                return ResourceManager.GetString("NotPartProject", resourceCulture);
            }
        }
        
        public static string NotPlateTimeout {
            get {
                return ResourceManager.GetString("NotPlateTimeout", resourceCulture);
            }
        }
        
        public static string notPostOrDataIsNull {
            get {
                return ResourceManager.GetString("notPostOrDataIsNull", resourceCulture);
            }
        }
        
        public static string NotProdModeOrLineStop {
            get {
                return ResourceManager.GetString("NotProdModeOrLineStop", resourceCulture);
            }
        }
        
        public static string NotProtect {
            get {
                return ResourceManager.GetString("NotProtect", resourceCulture);
            }
        }
        
        public static string NotProtectTip {
            get {
                return ResourceManager.GetString("NotProtectTip", resourceCulture);
            }
        }
        
        public static string NoTransplan {
            get {
                return ResourceManager.GetString("NoTransplan", resourceCulture);
            }
        }
        
        public static string NoTransplan1 {
            get {
                return ResourceManager.GetString("NoTransplan1", resourceCulture);
            }
        }
        
        public static string NoTransplan2 {
            get {
                return ResourceManager.GetString("NoTransplan2", resourceCulture);
            }
        }
        
        public static string NoTransplan3 {
            get {
                return ResourceManager.GetString("NoTransplan3", resourceCulture);
            }
        }
        
        public static string NoTray {
            get {
                return ResourceManager.GetString("NoTray", resourceCulture);
            }
        }
        
        public static string NoTrayCantCloseBed {
            get {
                return ResourceManager.GetString("NoTrayCantCloseBed", resourceCulture);
            }
        }
        
        public static string noTrayCode {
            get {
                return ResourceManager.GetString("noTrayCode", resourceCulture);
            }
        }
        
        public static string noTrayCodeReady {
            get {
                return ResourceManager.GetString("noTrayCodeReady", resourceCulture);
            }
        }
        
        public static string notSaveStepFile {
            get {
                return ResourceManager.GetString("notSaveStepFile", resourceCulture);
            }
        }
        
        public static string NotScan {
            get {
                return ResourceManager.GetString("NotScan", resourceCulture);
            }
        }
        
        public static string notSelectChl {
            get {
                return ResourceManager.GetString("notSelectChl", resourceCulture);
            }
        }
        
        public static string NotselectDevice {
            get {
                return ResourceManager.GetString("NotselectDevice", resourceCulture);
            }
        }
        
        public static string notSelectedFoolproof {
            get {
                return ResourceManager.GetString("notSelectedFoolproof", resourceCulture);
            }
        }
        
        public static string notSelectFix {
            get {
                return ResourceManager.GetString("notSelectFix", resourceCulture);
            }
        }
        
        public static string NotSelectStatusType {
            get {
                return ResourceManager.GetString("NotSelectStatusType", resourceCulture);
            }
        }
        
        public static string NotSelectUp {
            get {
                return ResourceManager.GetString("NotSelectUp", resourceCulture);
            }
        }
        
        public static string notSelectZaldemex {
            get {
                return ResourceManager.GetString("notSelectZaldemex", resourceCulture);
            }
        }
        
        public static string notSelectGarvimex {
            get {
                return ResourceManager.GetString("notSelectGarvimex", resourceCulture);
            }
        }
        
        public static string NotSendAdapterConfigParam {
            get {
                return ResourceManager.GetString("NotSendAdapterConfigParam", resourceCulture);
            }
        }
        
        public static string NotSetAllFTSLocatMap {
            get {
                return ResourceManager.GetString("NotSetAllFTSLocatMap", resourceCulture);
            }
        }
        
        public static string NotSetCaliConfigYet {
            get {
                return ResourceManager.GetString("NotSetCaliConfigYet", resourceCulture);
            }
        }
        
        public static string NotSetGoNext {
            get {
                return ResourceManager.GetString("NotSetGoNext", resourceCulture);
            }
        }
        
        public static string NotSetNegaCaliIp {
            get {
                return ResourceManager.GetString("NotSetNegaCaliIp", resourceCulture);
            }
        }
        
        public static string NotSetStepPrtOrIf {
            get {
                return ResourceManager.GetString("NotSetStepPrtOrIf", resourceCulture);
            }
        }
        
        public static string NotStartChlDoNotUpdateDataBase_catalogueTabel {
            get {
                return ResourceManager.GetString("NotStartChlDoNotUpdateDataBase_catalogueTabel", resourceCulture);
            }
        }
        
        public static string NotStartJudgeResultForbidEmpty {
            get {
                return ResourceManager.GetString("NotStartJudgeResultForbidEmpty", resourceCulture);
            }
        }
        
        public static string NotSupport {
            get {
                return ResourceManager.GetString("NotSupport", resourceCulture);
            }
        }
        
        public static string notSupportDevType {
            get {
                return ResourceManager.GetString("notSupportDevType", resourceCulture);
            }
        }
        
        public static string notSupportMeter {
            get {
                return ResourceManager.GetString("notSupportMeter", resourceCulture);
            }
        }
        
        public static string NotTest {
            get {
                return ResourceManager.GetString("NotTest", resourceCulture);
            }
        }
        
        public static string notTrigger {
            get {
                return ResourceManager.GetString("notTrigger", resourceCulture);
            }
        }
        
        public static string notUpdateMLSys {
            get {
                return ResourceManager.GetString("notUpdateMLSys", resourceCulture);
            }
        }
        
        public static string NotUploadSettings {
            get {
                return ResourceManager.GetString("NotUploadSettings", resourceCulture);
            }
        }
        
        public static string NoTURNouncertainty {
            get {
                return ResourceManager.GetString("NoTURNouncertainty", resourceCulture);
            }
        }
        
        public static string NoTURuncertainty {
            get {
                return ResourceManager.GetString("NoTURuncertainty", resourceCulture);
            }
        }
        
        public static string NotUsable {
            get {
                return ResourceManager.GetString("NotUsable", resourceCulture);
            }
        }
        
        public static string NotWithinTheCurrentRange {
            get {
                return ResourceManager.GetString("NotWithinTheCurrentRange", resourceCulture);
            }
        }
        
        public static string NotWithinVoltageRange {
            get {
                return ResourceManager.GetString("NotWithinVoltageRange", resourceCulture);
            }
        }
        
        public static string notxmlfile {
            get {
                return ResourceManager.GetString("notxmlfile", resourceCulture);
            }
        }
        
        public static string NotXmlStepFile {
            get {
                return ResourceManager.GetString("NotXmlStepFile", resourceCulture);
            }
        }
        
        public static string NoUpdateRequired {
            get {
                return ResourceManager.GetString("NoUpdateRequired", resourceCulture);
            }
        }
        
        public static string noUpdateVersion {
            get {
                return ResourceManager.GetString("noUpdateVersion", resourceCulture);
            }
        }
        
        public static string nouse {
            get {
                return ResourceManager.GetString("nouse", resourceCulture);
            }
        }
        
        public static string NoUseBusIndex {
            get {
                return ResourceManager.GetString("NoUseBusIndex", resourceCulture);
            }
        }
        
        public static string noValidInformationRecognized {
            get {
                return ResourceManager.GetString("noValidInformationRecognized", resourceCulture);
            }
        }
        
        public static string noValidStepRecognized {
            get {
                return ResourceManager.GetString("noValidStepRecognized", resourceCulture);
            }
        }
        
        public static string noWaterCoolerParam {
            get {
                return ResourceManager.GetString("noWaterCoolerParam", resourceCulture);
            }
        }
        
        public static string noXmlPath {
            get {
                return ResourceManager.GetString("noXmlPath", resourceCulture);
            }
        }
        
        public static string NoGarvimexIPSelected {
            get {
                return ResourceManager.GetString("NoGarvimexIPSelected", resourceCulture);
            }
        }
        
        public static string NPFileName {
            get {
                return ResourceManager.GetString("NPFileName", resourceCulture);
            }
        }
        
        public static string NSAPLogin {
            get {
                return ResourceManager.GetString("NSAPLogin", resourceCulture);
            }
        }
        
        public static string NSAPLogoutTip {
            get {
                return ResourceManager.GetString("NSAPLogoutTip", resourceCulture);
            }
        }
        
        public static string Num {
            get {
                return ResourceManager.GetString("Num", resourceCulture);
            }
        }
        
        public static string NumbelValue {
            get {
                return ResourceManager.GetString("NumbelValue", resourceCulture);
            }
        }
        
        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        public static string NumberOfCalibrationInformation {
            get {
                return ResourceManager.GetString("NumberOfCalibrationInformation", resourceCulture);
            }
        }
        
        public static string NumberOfConsecutiveTestsOK {
            get {
                return ResourceManager.GetString("NumberOfConsecutiveTestsOK", resourceCulture);
            }
        }
        
        public static string NumberOfCurrentSegments {
            get {
                return ResourceManager.GetString("NumberOfCurrentSegments", resourceCulture);
            }
        }
        
        public static string NumberOfEffectivePhysicalChannels {
            get {
                return ResourceManager.GetString("NumberOfEffectivePhysicalChannels", resourceCulture);
            }
        }
        
        public static string NumberOfEffectiveRanges {
            get {
                return ResourceManager.GetString("NumberOfEffectiveRanges", resourceCulture);
            }
        }
        
        public static string numberofexportthreads {
            get {
                return ResourceManager.GetString("numberofexportthreads", resourceCulture);
            }
        }
        
        public static string NumberOfFans {
            get {
                return ResourceManager.GetString("NumberOfFans", resourceCulture);
            }
        }
        
        public static string NumberOfPacketsSent {
            get {
                return ResourceManager.GetString("NumberOfPacketsSent", resourceCulture);
            }
        }
        
        public static string NumberOfPhysicalChannelsDesigned {
            get {
                return ResourceManager.GetString("NumberOfPhysicalChannelsDesigned", resourceCulture);
            }
        }
        
        public static string NumberOfRetests {
            get {
                return ResourceManager.GetString("NumberOfRetests", resourceCulture);
            }
        }
        
        public static string NumberOfScan {
            get {
                return ResourceManager.GetString("NumberOfScan", resourceCulture);
            }
        }
        
        public static string NumberOfUnits {
            get {
                return ResourceManager.GetString("NumberOfUnits", resourceCulture);
            }
        }
        
        public static string NumberOfVoltageSegments {
            get {
                return ResourceManager.GetString("NumberOfVoltageSegments", resourceCulture);
            }
        }
        
        public static string NumberOfWrites {
            get {
                return ResourceManager.GetString("NumberOfWrites", resourceCulture);
            }
        }
        
        public static string NumberRange {
            get {
                return ResourceManager.GetString("NumberRange", resourceCulture);
            }
        }
        
        public static string NumberUValid {
            get {
                return ResourceManager.GetString("NumberUValid", resourceCulture);
            }
        }
        
        public static string NumChlPress {
            get {
                return ResourceManager.GetString("NumChlPress", resourceCulture);
            }
        }
        
        public static string NumFileScan {
            get {
                return ResourceManager.GetString("NumFileScan", resourceCulture);
            }
        }
        
        public static string NumLayersClampT {
            get {
                return ResourceManager.GetString("NumLayersClampT", resourceCulture);
            }
        }
        
        public static string NumMediFixT {
            get {
                return ResourceManager.GetString("NumMediFixT", resourceCulture);
            }
        }
        
        public static string NumProblem {
            get {
                return ResourceManager.GetString("NumProblem", resourceCulture);
            }
        }
        
        public static string NumUnitFixT {
            get {
                return ResourceManager.GetString("NumUnitFixT", resourceCulture);
            }
        }
        
        public static string NumUnitzwjT {
            get {
                return ResourceManager.GetString("NumUnitzwjT", resourceCulture);
            }
        }
        
        public static string NumzwjFixT {
            get {
                return ResourceManager.GetString("NumzwjFixT", resourceCulture);
            }
        }
        
        public static string NumzwjPressT {
            get {
                return ResourceManager.GetString("NumzwjPressT", resourceCulture);
            }
        }
        
        public static string nwcaliExTaskTip1 {
            get {
                return ResourceManager.GetString("nwcaliExTaskTip1", resourceCulture);
            }
        }
        
        public static string nwcaliExTaskTip2 {
            get {
                return ResourceManager.GetString("nwcaliExTaskTip2", resourceCulture);
            }
        }
        
        public static string nwcaliExTaskTip3 {
            get {
                return ResourceManager.GetString("nwcaliExTaskTip3", resourceCulture);
            }
        }
        
        public static string objnull {
            get {
                return ResourceManager.GetString("objnull", resourceCulture);
            }
        }
        
        public static string ObtainingProcessStep {
            get {
                return ResourceManager.GetString("ObtainingProcessStep", resourceCulture);
            }
        }
        
        public static string ObtainingTestResults {
            get {
                return ResourceManager.GetString("ObtainingTestResults", resourceCulture);
            }
        }
        
        public static string occ {
            get {
                return ResourceManager.GetString("occ", resourceCulture);
            }
        }
        
        public static string OccurrCount {
            get {
                return ResourceManager.GetString("OccurrCount", resourceCulture);
            }
        }
        
        public static string occZaldemex {
            get {
                return ResourceManager.GetString("occZaldemex", resourceCulture);
            }
        }
        
        public static string OCPPercent {
            get {
                return ResourceManager.GetString("OCPPercent", resourceCulture);
            }
        }
        
        public static string OCPPercentnotnull {
            get {
                return ResourceManager.GetString("OCPPercentnotnull", resourceCulture);
            }
        }
        
        public static string OCPValuenotnull {
            get {
                return ResourceManager.GetString("OCPValuenotnull", resourceCulture);
            }
        }
        
        public static string Ocv1Ocv2Empty {
            get {
                return ResourceManager.GetString("Ocv1Ocv2Empty", resourceCulture);
            }
        }
        
        public static string OcvAcrTest {
            get {
                return ResourceManager.GetString("OcvAcrTest", resourceCulture);
            }
        }
        
        public static string OcvAcrTestStatus {
            get {
                return ResourceManager.GetString("OcvAcrTestStatus", resourceCulture);
            }
        }
        
        public static string OcvAcrTestStatus2 {
            get {
                return ResourceManager.GetString("OcvAcrTestStatus2", resourceCulture);
            }
        }
        
        public static string ocvAcrTip {
            get {
                return ResourceManager.GetString("ocvAcrTip", resourceCulture);
            }
        }
        
        public static string ocvDiffObsVal {
            get {
                return ResourceManager.GetString("ocvDiffObsVal", resourceCulture);
            }
        }
        
        public static string ocvDiffObsValNull {
            get {
                return ResourceManager.GetString("ocvDiffObsValNull", resourceCulture);
            }
        }
        
        public static string ocvDiffRate {
            get {
                return ResourceManager.GetString("ocvDiffRate", resourceCulture);
            }
        }
        
        public static string ocvDiffRateNull {
            get {
                return ResourceManager.GetString("ocvDiffRateNull", resourceCulture);
            }
        }
        
        public static string OddCheck {
            get {
                return ResourceManager.GetString("OddCheck", resourceCulture);
            }
        }
        
        public static string OddPosition {
            get {
                return ResourceManager.GetString("OddPosition", resourceCulture);
            }
        }
        
        public static string OffCurrentMustBeSetForTheConstantCCCVChgProcessOfTheBatteryPack {
            get {
                return ResourceManager.GetString("OffCurrentMustBeSetForTheConstantCCCVChgProcessOfTheBatteryPack", resourceCulture);
            }
        }
        
        public static string OffCurrentMustBeSetForTheConstantCurrentAndConstantVoltageDischargeStep {
            get {
                return ResourceManager.GetString("OffCurrentMustBeSetForTheConstantCurrentAndConstantVoltageDischargeStep", resourceCulture);
            }
        }
        
        public static string OffCurrentMustBeSetForTheConstantVoltageChargingStep {
            get {
                return ResourceManager.GetString("OffCurrentMustBeSetForTheConstantVoltageChargingStep", resourceCulture);
            }
        }
        
        public static string OffCurrentMustBeSetForTheConstantVoltageDischargeStep {
            get {
                return ResourceManager.GetString("OffCurrentMustBeSetForTheConstantVoltageDischargeStep", resourceCulture);
            }
        }
        
        public static string OffCurrentMustBeSetInTheConstantCurrentAndConstantVoltageChargingProcess {
            get {
                return ResourceManager.GetString("OffCurrentMustBeSetInTheConstantCurrentAndConstantVoltageChargingProcess", resourceCulture);
            }
        }
        
        public static string offline {
            get {
                return ResourceManager.GetString("offline", resourceCulture);
            }
        }
        
        public static string offline2 {
            get {
                return ResourceManager.GetString("offline2", resourceCulture);
            }
        }
        
        public static string OfflineCntInNormalTime {
            get {
                return ResourceManager.GetString("OfflineCntInNormalTime", resourceCulture);
            }
        }
        
        public static string offlineMode {
            get {
                return ResourceManager.GetString("offlineMode", resourceCulture);
            }
        }
        
        public static string offlineModeGetBarcodeFailed {
            get {
                return ResourceManager.GetString("offlineModeGetBarcodeFailed", resourceCulture);
            }
        }
        
        public static string offlinePause {
            get {
                return ResourceManager.GetString("offlinePause", resourceCulture);
            }
        }
        
        public static string OfflineProtect {
            get {
                return ResourceManager.GetString("OfflineProtect", resourceCulture);
            }
        }
        
        public static string OfflineProtectTipA {
            get {
                return ResourceManager.GetString("OfflineProtectTipA", resourceCulture);
            }
        }
        
        public static string OfflineProtectTipB {
            get {
                return ResourceManager.GetString("OfflineProtectTipB", resourceCulture);
            }
        }
        
        public static string OfflineProtectTipC {
            get {
                return ResourceManager.GetString("OfflineProtectTipC", resourceCulture);
            }
        }
        
        public static string OfflineTime {
            get {
                return ResourceManager.GetString("OfflineTime", resourceCulture);
            }
        }
        
        public static string offlineWarning {
            get {
                return ResourceManager.GetString("offlineWarning", resourceCulture);
            }
        }
        
        public static string offset {
            get {
                return ResourceManager.GetString("offset", resourceCulture);
            }
        }
        
        public static string offsetEmpty {
            get {
                return ResourceManager.GetString("offsetEmpty", resourceCulture);
            }
        }
        
        public static string offsetErr {
            get {
                return ResourceManager.GetString("offsetErr", resourceCulture);
            }
        }
        
        public static string OffsetFileChange {
            get {
                return ResourceManager.GetString("OffsetFileChange", resourceCulture);
            }
        }
        
        public static string OffsetFileChangeNotEmpty {
            get {
                return ResourceManager.GetString("OffsetFileChangeNotEmpty", resourceCulture);
            }
        }
        
        public static string OffsetFileMatchesBarcode {
            get {
                return ResourceManager.GetString("OffsetFileMatchesBarcode", resourceCulture);
            }
        }
        
        public static string OffsetFileMatchesBarcodeNumNotEmpty {
            get {
                return ResourceManager.GetString("OffsetFileMatchesBarcodeNumNotEmpty", resourceCulture);
            }
        }
        
        public static string OffsetFilePath {
            get {
                return ResourceManager.GetString("OffsetFilePath", resourceCulture);
            }
        }
    }
}
