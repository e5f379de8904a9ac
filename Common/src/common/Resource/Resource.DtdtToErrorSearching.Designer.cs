namespace Common.Resource {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {
        
        public static string dtdtMustSet {
            get {
                return ResourceManager.GetString("dtdtMustSet", resourceCulture);
            }
        }
        
        public static string dtdtTimeErr {
            get {
                return ResourceManager.GetString("dtdtTimeErr", resourceCulture);
            }
        }
        
        public static string dueYear {
            get {
                return ResourceManager.GetString("dueYear", resourceCulture);
            }
        }
        
        public static string DvCanNotBeNegative {
            get {
                return ResourceManager.GetString("DvCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string DVCanNotLessThan0 {
            get {
                return ResourceManager.GetString("DVCanNotLessThan0", resourceCulture);
            }
        }
        
        public static string dvCutoffOutofRange {
            get {
                return ResourceManager.GetString("dvCutoffOutofRange", resourceCulture);
            }
        }
        
        public static string dvCutoffTooSmall {
            get {
                return ResourceManager.GetString("dvCutoffTooSmall", resourceCulture);
            }
        }
        
        public static string DVEmpty {
            get {
                return ResourceManager.GetString("DVEmpty", resourceCulture);
            }
        }
        
        public static string DwellTime {
            get {
                return ResourceManager.GetString("DwellTime", resourceCulture);
            }
        }
        
        public static string DRALARAMsgTip1 {
            get {
                return ResourceManager.GetString("DRALARAMsgTip1", resourceCulture);
            }
        }
        
        public static string EachChannelData {
            get {
                return ResourceManager.GetString("EachChannelData", resourceCulture);
            }
        }
        
        public static string EachChlCsvExcept {
            get {
                return ResourceManager.GetString("EachChlCsvExcept", resourceCulture);
            }
        }
        
        public static string EachChlExcelExcept {
            get {
                return ResourceManager.GetString("EachChlExcelExcept", resourceCulture);
            }
        }
        
        public static string eachDataSize {
            get {
                return ResourceManager.GetString("eachDataSize", resourceCulture);
            }
        }
        
        public static string EachDayStatisticsLine {
            get {
                return ResourceManager.GetString("EachDayStatisticsLine", resourceCulture);
            }
        }
        
        public static string EachFixFloorForbidEmpty {
            get {
                return ResourceManager.GetString("EachFixFloorForbidEmpty", resourceCulture);
            }
        }
        
        public static string EachFixStatisticsLine {
            get {
                return ResourceManager.GetString("EachFixStatisticsLine", resourceCulture);
            }
        }
        
        public static string EachFixtureLayers {
            get {
                return ResourceManager.GetString("EachFixtureLayers", resourceCulture);
            }
        }
        
        public static string EachFloorChlForbidEmpty {
            get {
                return ResourceManager.GetString("EachFloorChlForbidEmpty", resourceCulture);
            }
        }
        
        public static string eachGroup {
            get {
                return ResourceManager.GetString("eachGroup", resourceCulture);
            }
        }
        
        public static string EachwareLocation {
            get {
                return ResourceManager.GetString("EachwareLocation", resourceCulture);
            }
        }
        
        public static string eAutoLine {
            get {
                return ResourceManager.GetString("eAutoLine", resourceCulture);
            }
        }
        
        public static string ech0 {
            get {
                return ResourceManager.GetString("ech0", resourceCulture);
            }
        }
        
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        public static string EditCatalog {
            get {
                return ResourceManager.GetString("EditCatalog", resourceCulture);
            }
        }
        
        public static string editChannelTag {
            get {
                return ResourceManager.GetString("editChannelTag", resourceCulture);
            }
        }
        
        public static string EditData {
            get {
                return ResourceManager.GetString("EditData", resourceCulture);
            }
        }
        
        public static string EditedOrGeneratedValue1 {
            get {
                return ResourceManager.GetString("EditedOrGeneratedValue1", resourceCulture);
            }
        }
        
        public static string EditedOrGeneratedValue2 {
            get {
                return ResourceManager.GetString("EditedOrGeneratedValue2", resourceCulture);
            }
        }
        
        public static string EditedOrGeneratValueReEnter {
            get {
                return ResourceManager.GetString("EditedOrGeneratValueReEnter", resourceCulture);
            }
        }
        
        public static string EditedValueCannotBeEmpty {
            get {
                return ResourceManager.GetString("EditedValueCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string editExport {
            get {
                return ResourceManager.GetString("editExport", resourceCulture);
            }
        }
        
        public static string editExpression {
            get {
                return ResourceManager.GetString("editExpression", resourceCulture);
            }
        }
        
        public static string EditFileName {
            get {
                return ResourceManager.GetString("EditFileName", resourceCulture);
            }
        }
        
        public static string editGroupTip {
            get {
                return ResourceManager.GetString("editGroupTip", resourceCulture);
            }
        }
        
        public static string Editor {
            get {
                return ResourceManager.GetString("Editor", resourceCulture);
            }
        }
        
        public static string editSingleStep {
            get {
                return ResourceManager.GetString("editSingleStep", resourceCulture);
            }
        }
        
        public static string EditStep {
            get {
                return ResourceManager.GetString("EditStep", resourceCulture);
            }
        }
        
        public static string editStepFile {
            get {
                return ResourceManager.GetString("editStepFile", resourceCulture);
            }
        }
        
        public static string EditTypeAndRange {
            get {
                return ResourceManager.GetString("EditTypeAndRange", resourceCulture);
            }
        }
        
        public static string EEIsErrNoStart {
            get {
                return ResourceManager.GetString("EEIsErrNoStart", resourceCulture);
            }
        }
        
        public static string EEPROM_Fault {
            get {
                return ResourceManager.GetString("EEPROM_Fault", resourceCulture);
            }
        }
        
        public static string EEStatusErr {
            get {
                return ResourceManager.GetString("EEStatusErr", resourceCulture);
            }
        }
        
        public static string EEStatusOk {
            get {
                return ResourceManager.GetString("EEStatusOk", resourceCulture);
            }
        }
        
        public static string effectCalculation {
            get {
                return ResourceManager.GetString("effectCalculation", resourceCulture);
            }
        }
        
        public static string effective {
            get {
                return ResourceManager.GetString("effective", resourceCulture);
            }
        }
        
        public static string EffectivePhysicalChannelStart {
            get {
                return ResourceManager.GetString("EffectivePhysicalChannelStart", resourceCulture);
            }
        }
        
        public static string EisHz {
            get {
                return ResourceManager.GetString("EisHz", resourceCulture);
            }
        }
        
        public static string EisPhase {
            get {
                return ResourceManager.GetString("EisPhase", resourceCulture);
            }
        }
        
        public static string ElectricBox {
            get {
                return ResourceManager.GetString("ElectricBox", resourceCulture);
            }
        }
        
        public static string Electricclipismaterial {
            get {
                return ResourceManager.GetString("Electricclipismaterial", resourceCulture);
            }
        }
        
        public static string EliminateVoltageStep {
            get {
                return ResourceManager.GetString("EliminateVoltageStep", resourceCulture);
            }
        }
        
        public static string email {
            get {
                return ResourceManager.GetString("email", resourceCulture);
            }
        }
        
        public static string emailsubject {
            get {
                return ResourceManager.GetString("emailsubject", resourceCulture);
            }
        }
        
        public static string emailTousu {
            get {
                return ResourceManager.GetString("emailTousu", resourceCulture);
            }
        }
        
        public static string eMainChl {
            get {
                return ResourceManager.GetString("eMainChl", resourceCulture);
            }
        }
        
        public static string EmePowerOff {
            get {
                return ResourceManager.GetString("EmePowerOff", resourceCulture);
            }
        }
        
        public static string Emergstopalarm {
            get {
                return ResourceManager.GetString("Emergstopalarm", resourceCulture);
            }
        }
        
        public static string EmergstopNotAlarm {
            get {
                return ResourceManager.GetString("EmergstopNotAlarm", resourceCulture);
            }
        }
        
        public static string EmeStop {
            get {
                return ResourceManager.GetString("EmeStop", resourceCulture);
            }
        }
        
        public static string eModBus {
            get {
                return ResourceManager.GetString("eModBus", resourceCulture);
            }
        }
        
        public static string EmployeeNumber {
            get {
                return ResourceManager.GetString("EmployeeNumber", resourceCulture);
            }
        }
        
        public static string employeeNumTooShort {
            get {
                return ResourceManager.GetString("employeeNumTooShort", resourceCulture);
            }
        }
        
        public static string empty {
            get {
                return ResourceManager.GetString("empty", resourceCulture);
            }
        }
        
        public static string Emptytrayrunn {
            get {
                return ResourceManager.GetString("Emptytrayrunn", resourceCulture);
            }
        }
        
        public static string EmptyValueFromScheduler {
            get {
                return ResourceManager.GetString("EmptyValueFromScheduler", resourceCulture);
            }
        }
        
        public static string enableAutoLoadCtrlStep {
            get {
                return ResourceManager.GetString("enableAutoLoadCtrlStep", resourceCulture);
            }
        }
        
        public static string EnableBadChlPrt {
            get {
                return ResourceManager.GetString("EnableBadChlPrt", resourceCulture);
            }
        }
        
        public static string EnableBarCodeVerification {
            get {
                return ResourceManager.GetString("EnableBarCodeVerification", resourceCulture);
            }
        }
        
        public static string EnableBusNumberMap {
            get {
                return ResourceManager.GetString("EnableBusNumberMap", resourceCulture);
            }
        }
        
        public static string enableCapAccumulation {
            get {
                return ResourceManager.GetString("enableCapAccumulation", resourceCulture);
            }
        }
        
        public static string EnableCapCalculation {
            get {
                return ResourceManager.GetString("EnableCapCalculation", resourceCulture);
            }
        }
        
        public static string EnableAldetorStep {
            get {
                return ResourceManager.GetString("EnableAldetorStep", resourceCulture);
            }
        }
        
        public static string EnableAldetorStepFileTypeNotAldetorFile {
            get {
                return ResourceManager.GetString("EnableAldetorStepFileTypeNotAldetorFile", resourceCulture);
            }
        }
        
        public static string enableCertValidate {
            get {
                return ResourceManager.GetString("enableCertValidate", resourceCulture);
            }
        }
        
        public static string EnableChlDataReboot {
            get {
                return ResourceManager.GetString("EnableChlDataReboot", resourceCulture);
            }
        }
        
        public static string enableContinueLeakNg {
            get {
                return ResourceManager.GetString("enableContinueLeakNg", resourceCulture);
            }
        }
        
        public static string enableContinueLeakNgLock {
            get {
                return ResourceManager.GetString("enableContinueLeakNgLock", resourceCulture);
            }
        }
        
        public static string enableFilter {
            get {
                return ResourceManager.GetString("enableFilter", resourceCulture);
            }
        }
        
        public static string enableFire {
            get {
                return ResourceManager.GetString("enableFire", resourceCulture);
            }
        }
        
        public static string EnableFlowTypeNameFoolproof {
            get {
                return ResourceManager.GetString("EnableFlowTypeNameFoolproof", resourceCulture);
            }
        }
        
        public static string EnableGotoFun {
            get {
                return ResourceManager.GetString("EnableGotoFun", resourceCulture);
            }
        }
        
        public static string enableIrregularToolCalibMode {
            get {
                return ResourceManager.GetString("enableIrregularToolCalibMode", resourceCulture);
            }
        }
        
        public static string EnableKafka {
            get {
                return ResourceManager.GetString("EnableKafka", resourceCulture);
            }
        }
        
        public static string EnableLeak {
            get {
                return ResourceManager.GetString("EnableLeak", resourceCulture);
            }
        }
        
        public static string EnableLGTestNameDetection {
            get {
                return ResourceManager.GetString("EnableLGTestNameDetection", resourceCulture);
            }
        }
        
        public static string enableLockChlCountGreater {
            get {
                return ResourceManager.GetString("enableLockChlCountGreater", resourceCulture);
            }
        }
        
        public static string EnableLockChlDataReboot {
            get {
                return ResourceManager.GetString("EnableLockChlDataReboot", resourceCulture);
            }
        }
        
        public static string enableMesSimDock {
            get {
                return ResourceManager.GetString("enableMesSimDock", resourceCulture);
            }
        }
        
        public static string enableMesUploadData {
            get {
                return ResourceManager.GetString("enableMesUploadData", resourceCulture);
            }
        }
        
        public static string enableMqtt {
            get {
                return ResourceManager.GetString("enableMqtt", resourceCulture);
            }
        }
        
        public static string EnableOpenChlDataReboot {
            get {
                return ResourceManager.GetString("EnableOpenChlDataReboot", resourceCulture);
            }
        }
        
        public static string EnableOpenCurrentPrt {
            get {
                return ResourceManager.GetString("EnableOpenCurrentPrt", resourceCulture);
            }
        }
        
        public static string EnableOpenVoltPrt {
            get {
                return ResourceManager.GetString("EnableOpenVoltPrt", resourceCulture);
            }
        }
        
        public static string EnablePausePreTime {
            get {
                return ResourceManager.GetString("EnablePausePreTime", resourceCulture);
            }
        }
        
        public static string EnablePlugLeakTest {
            get {
                return ResourceManager.GetString("EnablePlugLeakTest", resourceCulture);
            }
        }
        
        public static string enablePretest {
            get {
                return ResourceManager.GetString("enablePretest", resourceCulture);
            }
        }
        
        public static string enablePretestNgFoolproof {
            get {
                return ResourceManager.GetString("enablePretestNgFoolproof", resourceCulture);
            }
        }
        
        public static string enableProduction {
            get {
                return ResourceManager.GetString("enableProduction", resourceCulture);
            }
        }
        
        public static string EnableReportApiCallService {
            get {
                return ResourceManager.GetString("EnableReportApiCallService", resourceCulture);
            }
        }
        
        public static string EnableRunningEmpty {
            get {
                return ResourceManager.GetString("EnableRunningEmpty", resourceCulture);
            }
        }
        
        public static string EnableRunningFinsh {
            get {
                return ResourceManager.GetString("EnableRunningFinsh", resourceCulture);
            }
        }
        
        public static string EnableRunningFull {
            get {
                return ResourceManager.GetString("EnableRunningFull", resourceCulture);
            }
        }
        
        public static string EnableSendAdapterFileToGarvimex {
            get {
                return ResourceManager.GetString("EnableSendAdapterFileToGarvimex", resourceCulture);
            }
        }
        
        public static string EnableShearBarCode {
            get {
                return ResourceManager.GetString("EnableShearBarCode", resourceCulture);
            }
        }
        
        public static string EnableSingleChannelAccumulatedNGAlarm {
            get {
                return ResourceManager.GetString("EnableSingleChannelAccumulatedNGAlarm", resourceCulture);
            }
        }
        
        public static string enableSingleChannelAddedNGAlarm {
            get {
                return ResourceManager.GetString("enableSingleChannelAddedNGAlarm", resourceCulture);
            }
        }
        
        public static string enableSprinkler {
            get {
                return ResourceManager.GetString("enableSprinkler", resourceCulture);
            }
        }
        
        public static string enableSsl {
            get {
                return ResourceManager.GetString("enableSsl", resourceCulture);
            }
        }
        
        public static string EnableTemp {
            get {
                return ResourceManager.GetString("EnableTemp", resourceCulture);
            }
        }
        
        public static string EnableTestBlock {
            get {
                return ResourceManager.GetString("EnableTestBlock", resourceCulture);
            }
        }
        
        public static string enableTestInterface {
            get {
                return ResourceManager.GetString("enableTestInterface", resourceCulture);
            }
        }
        
        public static string EnableType {
            get {
                return ResourceManager.GetString("EnableType", resourceCulture);
            }
        }
        
        public static string EnableTypesAllFinish {
            get {
                return ResourceManager.GetString("EnableTypesAllFinish", resourceCulture);
            }
        }
        
        public static string EnableTypesAllProtect {
            get {
                return ResourceManager.GetString("EnableTypesAllProtect", resourceCulture);
            }
        }
        
        public static string EnableTypesAllStop {
            get {
                return ResourceManager.GetString("EnableTypesAllStop", resourceCulture);
            }
        }
        
        public static string EnableTypesProtectStop {
            get {
                return ResourceManager.GetString("EnableTypesProtectStop", resourceCulture);
            }
        }
        
        public static string EnableWorkersToCheckTheNumberOfStepsFoolproof {
            get {
                return ResourceManager.GetString("EnableWorkersToCheckTheNumberOfStepsFoolproof", resourceCulture);
            }
        }
        
        public static string encodeStepFailed {
            get {
                return ResourceManager.GetString("encodeStepFailed", resourceCulture);
            }
        }
        
        public static string Encrypted {
            get {
                return ResourceManager.GetString("Encrypted", resourceCulture);
            }
        }
        
        public static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        public static string EndAbsTime {
            get {
                return ResourceManager.GetString("EndAbsTime", resourceCulture);
            }
        }
        
        public static string EndAccuTime {
            get {
                return ResourceManager.GetString("EndAccuTime", resourceCulture);
            }
        }
        
        public static string EndAdjustTime {
            get {
                return ResourceManager.GetString("EndAdjustTime", resourceCulture);
            }
        }
        
        public static string endAirPress {
            get {
                return ResourceManager.GetString("endAirPress", resourceCulture);
            }
        }
        
        public static string EndByte {
            get {
                return ResourceManager.GetString("EndByte", resourceCulture);
            }
        }
        
        public static string EndCalibrator {
            get {
                return ResourceManager.GetString("EndCalibrator", resourceCulture);
            }
        }
        
        public static string EndCaliTime {
            get {
                return ResourceManager.GetString("EndCaliTime", resourceCulture);
            }
        }
        
        public static string endCap {
            get {
                return ResourceManager.GetString("endCap", resourceCulture);
            }
        }
        
        public static string EndCapacity1 {
            get {
                return ResourceManager.GetString("EndCapacity1", resourceCulture);
            }
        }
        
        public static string EndCapacity2 {
            get {
                return ResourceManager.GetString("EndCapacity2", resourceCulture);
            }
        }
        
        public static string EndCapacity3 {
            get {
                return ResourceManager.GetString("EndCapacity3", resourceCulture);
            }
        }
        
        public static string EndCapacity4 {
            get {
                return ResourceManager.GetString("EndCapacity4", resourceCulture);
            }
        }
        
        public static string EndCapNG {
            get {
                return ResourceManager.GetString("EndCapNG", resourceCulture);
            }
        }
        
        public static string endcheckthread {
            get {
                return ResourceManager.GetString("endcheckthread", resourceCulture);
            }
        }
        
        public static string EndConditionBeforeStepErr {
            get {
                return ResourceManager.GetString("EndConditionBeforeStepErr", resourceCulture);
            }
        }
        
        public static string endCurr {
            get {
                return ResourceManager.GetString("endCurr", resourceCulture);
            }
        }
        
        public static string endCurrent {
            get {
                return ResourceManager.GetString("endCurrent", resourceCulture);
            }
        }
        
        public static string endCycle {
            get {
                return ResourceManager.GetString("endCycle", resourceCulture);
            }
        }
        
        public static string enddatathread {
            get {
                return ResourceManager.GetString("enddatathread", resourceCulture);
            }
        }
        
        public static string EndEnergy1 {
            get {
                return ResourceManager.GetString("EndEnergy1", resourceCulture);
            }
        }
        
        public static string EndEnergy2 {
            get {
                return ResourceManager.GetString("EndEnergy2", resourceCulture);
            }
        }
        
        public static string EndEnergy3 {
            get {
                return ResourceManager.GetString("EndEnergy3", resourceCulture);
            }
        }
        
        public static string EndEnergy4 {
            get {
                return ResourceManager.GetString("EndEnergy4", resourceCulture);
            }
        }
        
        public static string EndEnergyNG {
            get {
                return ResourceManager.GetString("EndEnergyNG", resourceCulture);
            }
        }
        
        public static string endExportChlStatusthread {
            get {
                return ResourceManager.GetString("endExportChlStatusthread", resourceCulture);
            }
        }
        
        public static string endExportDevInfothread {
            get {
                return ResourceManager.GetString("endExportDevInfothread", resourceCulture);
            }
        }
        
        public static string endexportthread {
            get {
                return ResourceManager.GetString("endexportthread", resourceCulture);
            }
        }
        
        public static string EndFlow {
            get {
                return ResourceManager.GetString("EndFlow", resourceCulture);
            }
        }
        
        public static string endFormationCap {
            get {
                return ResourceManager.GetString("endFormationCap", resourceCulture);
            }
        }
        
        public static string endFormationCapH {
            get {
                return ResourceManager.GetString("endFormationCapH", resourceCulture);
            }
        }
        
        public static string endFormationCapL {
            get {
                return ResourceManager.GetString("endFormationCapL", resourceCulture);
            }
        }
        
        public static string endHumidity {
            get {
                return ResourceManager.GetString("endHumidity", resourceCulture);
            }
        }
        
        public static string endIndex {
            get {
                return ResourceManager.GetString("endIndex", resourceCulture);
            }
        }
        
        public static string endIndexCanNotEmpty {
            get {
                return ResourceManager.GetString("endIndexCanNotEmpty", resourceCulture);
            }
        }
        
        public static string EndLessThanStartTimeNotQuery {
            get {
                return ResourceManager.GetString("EndLessThanStartTimeNotQuery", resourceCulture);
            }
        }
        
        public static string EndLineSeqTestTime {
            get {
                return ResourceManager.GetString("EndLineSeqTestTime", resourceCulture);
            }
        }
        
        public static string endMark {
            get {
                return ResourceManager.GetString("endMark", resourceCulture);
            }
        }
        
        public static string EndMode {
            get {
                return ResourceManager.GetString("EndMode", resourceCulture);
            }
        }
        
        public static string EndPoint {
            get {
                return ResourceManager.GetString("EndPoint", resourceCulture);
            }
        }
        
        public static string endPow {
            get {
                return ResourceManager.GetString("endPow", resourceCulture);
            }
        }
        
        public static string endPress {
            get {
                return ResourceManager.GetString("endPress", resourceCulture);
            }
        }
        
        public static string endPressF {
            get {
                return ResourceManager.GetString("endPressF", resourceCulture);
            }
        }
        
        public static string EndPro {
            get {
                return ResourceManager.GetString("EndPro", resourceCulture);
            }
        }
        
        public static string endRow {
            get {
                return ResourceManager.GetString("endRow", resourceCulture);
            }
        }
        
        public static string endRowCanNotEmpty {
            get {
                return ResourceManager.GetString("endRowCanNotEmpty", resourceCulture);
            }
        }
        
        public static string endSeq {
            get {
                return ResourceManager.GetString("endSeq", resourceCulture);
            }
        }
        
        public static string endStep {
            get {
                return ResourceManager.GetString("endStep", resourceCulture);
            }
        }
        
        public static string endTemp {
            get {
                return ResourceManager.GetString("endTemp", resourceCulture);
            }
        }
        
        public static string endTestTime {
            get {
                return ResourceManager.GetString("endTestTime", resourceCulture);
            }
        }
        
        public static string EndThePress {
            get {
                return ResourceManager.GetString("EndThePress", resourceCulture);
            }
        }
        
        public static string endTime {
            get {
                return ResourceManager.GetString("endTime", resourceCulture);
            }
        }
        
        public static string EndTime2 {
            get {
                return ResourceManager.GetString("EndTime2", resourceCulture);
            }
        }
        
        public static string EndUValueT {
            get {
                return ResourceManager.GetString("EndUValueT", resourceCulture);
            }
        }
        
        public static string endValue {
            get {
                return ResourceManager.GetString("endValue", resourceCulture);
            }
        }
        
        public static string endVolt {
            get {
                return ResourceManager.GetString("endVolt", resourceCulture);
            }
        }
        
        public static string endVoltage {
            get {
                return ResourceManager.GetString("endVoltage", resourceCulture);
            }
        }
        
        public static string EndVoltageEmpty {
            get {
                return ResourceManager.GetString("EndVoltageEmpty", resourceCulture);
            }
        }
        
        public static string endVoltH {
            get {
                return ResourceManager.GetString("endVoltH", resourceCulture);
            }
        }
        
        public static string endVoltL {
            get {
                return ResourceManager.GetString("endVoltL", resourceCulture);
            }
        }
        
        public static string Energy {
            get {
                return ResourceManager.GetString("Energy", resourceCulture);
            }
        }
        
        public static string EnergyCC {
            get {
                return ResourceManager.GetString("EnergyCC", resourceCulture);
            }
        }
        
        public static string EnergyDC {
            get {
                return ResourceManager.GetString("EnergyDC", resourceCulture);
            }
        }
        
        public static string eng {
            get {
                return ResourceManager.GetString("eng", resourceCulture);
            }
        }
        
        public static string EngCutoffCanNotBeNegative {
            get {
                return ResourceManager.GetString("EngCutoffCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string EngEff {
            get {
                return ResourceManager.GetString("EngEff", resourceCulture);
            }
        }
        
        public static string engH {
            get {
                return ResourceManager.GetString("engH", resourceCulture);
            }
        }
        
        public static string engJudge {
            get {
                return ResourceManager.GetString("engJudge", resourceCulture);
            }
        }
        
        public static string engJudgeQ {
            get {
                return ResourceManager.GetString("engJudgeQ", resourceCulture);
            }
        }
        
        public static string engJudgeStandard {
            get {
                return ResourceManager.GetString("engJudgeStandard", resourceCulture);
            }
        }
        
        public static string english {
            get {
                return ResourceManager.GetString("english", resourceCulture);
            }
        }
        
        public static string englishh {
            get {
                return ResourceManager.GetString("englishh", resourceCulture);
            }
        }
        
        public static string engRate {
            get {
                return ResourceManager.GetString("engRate", resourceCulture);
            }
        }
        
        public static string enLocCheckHeart {
            get {
                return ResourceManager.GetString("enLocCheckHeart", resourceCulture);
            }
        }
        
        public static string enLocStatusHeart {
            get {
                return ResourceManager.GetString("enLocStatusHeart", resourceCulture);
            }
        }
        
        public static string enter {
            get {
                return ResourceManager.GetString("enter", resourceCulture);
            }
        }
        
        public static string enterEmployeeNum {
            get {
                return ResourceManager.GetString("enterEmployeeNum", resourceCulture);
            }
        }
        
        public static string EnterMaxChlNumMoreThan {
            get {
                return ResourceManager.GetString("EnterMaxChlNumMoreThan", resourceCulture);
            }
        }
        
        public static string EnterSerialNumberAndDetection {
            get {
                return ResourceManager.GetString("EnterSerialNumberAndDetection", resourceCulture);
            }
        }
        
        public static string EnterTimeLimit {
            get {
                return ResourceManager.GetString("EnterTimeLimit", resourceCulture);
            }
        }
        
        public static string entrance_guard {
            get {
                return ResourceManager.GetString("entrance_guard", resourceCulture);
            }
        }
        
        public static string enviromentTempConf {
            get {
                return ResourceManager.GetString("enviromentTempConf", resourceCulture);
            }
        }
        
        public static string environment {
            get {
                return ResourceManager.GetString("environment", resourceCulture);
            }
        }
        
        public static string EnvironmentCtrl {
            get {
                return ResourceManager.GetString("EnvironmentCtrl", resourceCulture);
            }
        }
        
        public static string environmentParam {
            get {
                return ResourceManager.GetString("environmentParam", resourceCulture);
            }
        }
        
        public static string EnvironmentTemp {
            get {
                return ResourceManager.GetString("EnvironmentTemp", resourceCulture);
            }
        }
        
        public static string EnvironmentTemp_Left {
            get {
                return ResourceManager.GetString("EnvironmentTemp_Left", resourceCulture);
            }
        }
        
        public static string EnvironmentTemp_Right {
            get {
                return ResourceManager.GetString("EnvironmentTemp_Right", resourceCulture);
            }
        }
        
        public static string EnvironmentTempCount {
            get {
                return ResourceManager.GetString("EnvironmentTempCount", resourceCulture);
            }
        }
        
        public static string epicycleTimeEnd {
            get {
                return ResourceManager.GetString("epicycleTimeEnd", resourceCulture);
            }
        }
        
        public static string epicycleTimeStart {
            get {
                return ResourceManager.GetString("epicycleTimeStart", resourceCulture);
            }
        }
        
        public static string EqparaChlNum {
            get {
                return ResourceManager.GetString("EqparaChlNum", resourceCulture);
            }
        }
        
        public static string EqparaFixNum {
            get {
                return ResourceManager.GetString("EqparaFixNum", resourceCulture);
            }
        }
        
        public static string EqparaFixzwj {
            get {
                return ResourceManager.GetString("EqparaFixzwj", resourceCulture);
            }
        }
        
        public static string EqparaPLCCout {
            get {
                return ResourceManager.GetString("EqparaPLCCout", resourceCulture);
            }
        }
        
        public static string EqparaPLCFix {
            get {
                return ResourceManager.GetString("EqparaPLCFix", resourceCulture);
            }
        }
        
        public static string EqparazwjFix {
            get {
                return ResourceManager.GetString("EqparazwjFix", resourceCulture);
            }
        }
        
        public static string equipAdjustTip1 {
            get {
                return ResourceManager.GetString("equipAdjustTip1", resourceCulture);
            }
        }
        
        public static string equipAdjustTip2 {
            get {
                return ResourceManager.GetString("equipAdjustTip2", resourceCulture);
            }
        }
        
        public static string EquipAdjustWriteKB {
            get {
                return ResourceManager.GetString("EquipAdjustWriteKB", resourceCulture);
            }
        }
        
        public static string EquipmentAdjustInfo {
            get {
                return ResourceManager.GetString("EquipmentAdjustInfo", resourceCulture);
            }
        }
        
        public static string EquipmentAdjustment {
            get {
                return ResourceManager.GetString("EquipmentAdjustment", resourceCulture);
            }
        }
        
        public static string EquipmentAdjustmentAuxiliaryChannelMethod {
            get {
                return ResourceManager.GetString("EquipmentAdjustmentAuxiliaryChannelMethod", resourceCulture);
            }
        }
        
        public static string EquipmentCaliInfo {
            get {
                return ResourceManager.GetString("EquipmentCaliInfo", resourceCulture);
            }
        }
        
        public static string EquipmentReachableAccuracyValue {
            get {
                return ResourceManager.GetString("EquipmentReachableAccuracyValue", resourceCulture);
            }
        }
        
        public static string erpGetToken {
            get {
                return ResourceManager.GetString("erpGetToken", resourceCulture);
            }
        }
        
        public static string erpNotLogin {
            get {
                return ResourceManager.GetString("erpNotLogin", resourceCulture);
            }
        }
        
        public static string errCause {
            get {
                return ResourceManager.GetString("errCause", resourceCulture);
            }
        }
        
        public static string errChlCount {
            get {
                return ResourceManager.GetString("errChlCount", resourceCulture);
            }
        }
        
        public static string ErrCode {
            get {
                return ResourceManager.GetString("ErrCode", resourceCulture);
            }
        }
        
        public static string errCount {
            get {
                return ResourceManager.GetString("errCount", resourceCulture);
            }
        }
        
        public static string errCountErr {
            get {
                return ResourceManager.GetString("errCountErr", resourceCulture);
            }
        }
        
        public static string errCountValue {
            get {
                return ResourceManager.GetString("errCountValue", resourceCulture);
            }
        }
        
        public static string errCountValueAndRangeErr {
            get {
                return ResourceManager.GetString("errCountValueAndRangeErr", resourceCulture);
            }
        }
        
        public static string errCountValueMastSet {
            get {
                return ResourceManager.GetString("errCountValueMastSet", resourceCulture);
            }
        }
        
        public static string errNdcVer {
            get {
                return ResourceManager.GetString("errNdcVer", resourceCulture);
            }
        }
        
        public static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        public static string ErrorAccuracyData {
            get {
                return ResourceManager.GetString("ErrorAccuracyData", resourceCulture);
            }
        }
        
        public static string ErrorAdjustData {
            get {
                return ResourceManager.GetString("ErrorAdjustData", resourceCulture);
            }
        }
        
        public static string ErrorCode {
            get {
                return ResourceManager.GetString("ErrorCode", resourceCulture);
            }
        }
        
        public static string errorLever {
            get {
                return ResourceManager.GetString("errorLever", resourceCulture);
            }
        }
        
        public static string errorList {
            get {
                return ResourceManager.GetString("errorList", resourceCulture);
            }
        }
        
        public static string errorMsg {
            get {
                return ResourceManager.GetString("errorMsg", resourceCulture);
            }
        }
        
        public static string ErrorResisIndex {
            get {
                return ResourceManager.GetString("ErrorResisIndex", resourceCulture);
            }
        }
        
        public static string ErrorSearchingType {
            get {
                return ResourceManager.GetString("ErrorSearchingType", resourceCulture);
            }
        }
    }
}
