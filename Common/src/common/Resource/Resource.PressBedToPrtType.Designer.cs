namespace Common.Resource
{
    public partial class Resource
    {
        public static string PressBed {
            get {
                return ResourceManager.GetString("PressBed", resourceCulture);
            }
        }

        public static string PressBedAndDevConn {
            get {
                return ResourceManager.GetString("PressBedAndDevConn", resourceCulture);
            }
        }

        public static string PressCanNotBeNegative {
            get {
                return ResourceManager.GetString("PressCanNotBeNegative", resourceCulture);
            }
        }

        public static string pressChange {
            get {
                return ResourceManager.GetString("pressChange", resourceCulture);
            }
        }

        public static string pressChangeCanNotEmpty {
            get {
                return ResourceManager.GetString("pressChangeCanNotEmpty", resourceCulture);
            }
        }

        public static string pressCheckCnd {
            get {
                return ResourceManager.GetString("pressCheckCnd", resourceCulture);
            }
        }

        public static string PressClose {
            get {
                return ResourceManager.GetString("PressClose", resourceCulture);
            }
        }

        public static string pressClosing {
            get {
                return ResourceManager.GetString("pressClosing", resourceCulture);
            }
        }

        public static string pressContinueDelay {
            get {
                return ResourceManager.GetString("pressContinueDelay", resourceCulture);
            }
        }

        public static string PressControl {
            get {
                return ResourceManager.GetString("PressControl", resourceCulture);
            }
        }

        public static string PressData {
            get {
                return ResourceManager.GetString("PressData", resourceCulture);
            }
        }

        public static string pressDelay {
            get {
                return ResourceManager.GetString("pressDelay", resourceCulture);
            }
        }

        public static string PressDouble {
            get {
                return ResourceManager.GetString("PressDouble", resourceCulture);
            }
        }

        public static string PressEleValve {
            get {
                return ResourceManager.GetString("PressEleValve", resourceCulture);
            }
        }

        public static string pressH {
            get {
                return ResourceManager.GetString("pressH", resourceCulture);
            }
        }

        public static string PressInPlace {
            get {
                return ResourceManager.GetString("PressInPlace", resourceCulture);
            }
        }

        public static string pressKgH {
            get {
                return ResourceManager.GetString("pressKgH", resourceCulture);
            }
        }

        public static string pressKgL {
            get {
                return ResourceManager.GetString("pressKgL", resourceCulture);
            }
        }

        public static string pressLeakageRate {
            get {
                return ResourceManager.GetString("pressLeakageRate", resourceCulture);
            }
        }

        public static string pressLeakageRateTime {
            get {
                return ResourceManager.GetString("pressLeakageRateTime", resourceCulture);
            }
        }

        public static string pressNoClose {
            get {
                return ResourceManager.GetString("pressNoClose", resourceCulture);
            }
        }

        public static string pressNotAllowed {
            get {
                return ResourceManager.GetString("pressNotAllowed", resourceCulture);
            }
        }

        public static string PressNum {
            get {
                return ResourceManager.GetString("PressNum", resourceCulture);
            }
        }

        public static string pressOpening {
            get {
                return ResourceManager.GetString("pressOpening", resourceCulture);
            }
        }

        public static string PressPosition {
            get {
                return ResourceManager.GetString("PressPosition", resourceCulture);
            }
        }

        public static string PressProtection {
            get {
                return ResourceManager.GetString("PressProtection", resourceCulture);
            }
        }

        public static string pressPrt {
            get {
                return ResourceManager.GetString("pressPrt", resourceCulture);
            }
        }

        public static string pressPrtH {
            get {
                return ResourceManager.GetString("pressPrtH", resourceCulture);
            }
        }

        public static string pressPrtL {
            get {
                return ResourceManager.GetString("pressPrtL", resourceCulture);
            }
        }

        public static string PressPrtLower {
            get {
                return ResourceManager.GetString("PressPrtLower", resourceCulture);
            }
        }

        public static string PressPrtUpper {
            get {
                return ResourceManager.GetString("PressPrtUpper", resourceCulture);
            }
        }

        public static string pressRise {
            get {
                return ResourceManager.GetString("pressRise", resourceCulture);
            }
        }

        public static string PressRiseDrop {
            get {
                return ResourceManager.GetString("PressRiseDrop", resourceCulture);
            }
        }

        public static string PressState {
            get {
                return ResourceManager.GetString("PressState", resourceCulture);
            }
        }

        public static string pressTest {
            get {
                return ResourceManager.GetString("pressTest", resourceCulture);
            }
        }

        public static string PressTolerance {
            get {
                return ResourceManager.GetString("PressTolerance", resourceCulture);
            }
        }

        public static string pressUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("pressUpperMustLargeThanLower", resourceCulture);
            }
        }

        public static string PressureBar {
            get {
                return ResourceManager.GetString("PressureBar", resourceCulture);
            }
        }

        public static string PressureDeviation {
            get {
                return ResourceManager.GetString("PressureDeviation", resourceCulture);
            }
        }

        public static string PressureDeviationCanNotBeEmpty {
            get {
                return ResourceManager.GetString("PressureDeviationCanNotBeEmpty", resourceCulture);
            }
        }

        public static string PressureDeviationSet {
            get {
                return ResourceManager.GetString("PressureDeviationSet", resourceCulture);
            }
        }

        public static string pressureIndex {
            get {
                return ResourceManager.GetString("pressureIndex", resourceCulture);
            }
        }

        public static string pressureList {
            get {
                return ResourceManager.GetString("pressureList", resourceCulture);
            }
        }

        public static string PressureMap {
            get {
                return ResourceManager.GetString("PressureMap", resourceCulture);
            }
        }

        public static string PressureRange {
            get {
                return ResourceManager.GetString("PressureRange", resourceCulture);
            }
        }

        public static string PressureSensor {
            get {
                return ResourceManager.GetString("PressureSensor", resourceCulture);
            }
        }

        public static string PressureSensorClear {
            get {
                return ResourceManager.GetString("PressureSensorClear", resourceCulture);
            }
        }

        public static string PressureSensorCtrl {
            get {
                return ResourceManager.GetString("PressureSensorCtrl", resourceCulture);
            }
        }

        public static string PressureTest {
            get {
                return ResourceManager.GetString("PressureTest", resourceCulture);
            }
        }

        public static string PressureTestCountTip {
            get {
                return ResourceManager.GetString("PressureTestCountTip", resourceCulture);
            }
        }

        public static string pressWorkCCTip {
            get {
                return ResourceManager.GetString("pressWorkCCTip", resourceCulture);
            }
        }

        public static string pressWorkRise {
            get {
                return ResourceManager.GetString("pressWorkRise", resourceCulture);
            }
        }

        public static string pressWorkRiseTip {
            get {
                return ResourceManager.GetString("pressWorkRiseTip", resourceCulture);
            }
        }

        public static string PreStarting {
            get {
                return ResourceManager.GetString("PreStarting", resourceCulture);
            }
        }

        public static string PreTemperature {
            get {
                return ResourceManager.GetString("PreTemperature", resourceCulture);
            }
        }

        public static string Pretest {
            get {
                return ResourceManager.GetString("Pretest", resourceCulture);
            }
        }

        public static string PretestDel {
            get {
                return ResourceManager.GetString("PretestDel", resourceCulture);
            }
        }

        public static string pretestExportFinish {
            get {
                return ResourceManager.GetString("pretestExportFinish", resourceCulture);
            }
        }

        public static string pretestFinish {
            get {
                return ResourceManager.GetString("pretestFinish", resourceCulture);
            }
        }

        public static string pretestFoolproof {
            get {
                return ResourceManager.GetString("pretestFoolproof", resourceCulture);
            }
        }

        public static string PretestGetBarcode {
            get {
                return ResourceManager.GetString("PretestGetBarcode", resourceCulture);
            }
        }

        public static string pretesting {
            get {
                return ResourceManager.GetString("pretesting", resourceCulture);
            }
        }

        public static string pretestMsgTip1 {
            get {
                return ResourceManager.GetString("pretestMsgTip1", resourceCulture);
            }
        }

        public static string pretestMsgTip2 {
            get {
                return ResourceManager.GetString("pretestMsgTip2", resourceCulture);
            }
        }

        public static string pretestMsgTip3 {
            get {
                return ResourceManager.GetString("pretestMsgTip3", resourceCulture);
            }
        }

        public static string PretestStatus {
            get {
                return ResourceManager.GetString("PretestStatus", resourceCulture);
            }
        }

        public static string PretestStepPath {
            get {
                return ResourceManager.GetString("PretestStepPath", resourceCulture);
            }
        }

        public static string preview {
            get {
                return ResourceManager.GetString("preview", resourceCulture);
            }
        }

        public static string PreviewForbidEmpty {
            get {
                return ResourceManager.GetString("PreviewForbidEmpty", resourceCulture);
            }
        }

        public static string previousChl {
            get {
                return ResourceManager.GetString("previousChl", resourceCulture);
            }
        }

        public static string PreviousStep {
            get {
                return ResourceManager.GetString("PreviousStep", resourceCulture);
            }
        }

        public static string primChlVoltH {
            get {
                return ResourceManager.GetString("primChlVoltH", resourceCulture);
            }
        }

        public static string primChlVoltL {
            get {
                return ResourceManager.GetString("primChlVoltL", resourceCulture);
            }
        }

        public static string print {
            get {
                return ResourceManager.GetString("print", resourceCulture);
            }
        }

        public static string printDetailLog {
            get {
                return ResourceManager.GetString("printDetailLog", resourceCulture);
            }
        }

        public static string PrintJsonLog {
            get {
                return ResourceManager.GetString("PrintJsonLog", resourceCulture);
            }
        }

        public static string printPreview {
            get {
                return ResourceManager.GetString("printPreview", resourceCulture);
            }
        }

        public static string PrintResultsToDetermineBattery {
            get {
                return ResourceManager.GetString("PrintResultsToDetermineBattery", resourceCulture);
            }
        }

        public static string printSet {
            get {
                return ResourceManager.GetString("printSet", resourceCulture);
            }
        }

        public static string printThrowInfo {
            get {
                return ResourceManager.GetString("printThrowInfo", resourceCulture);
            }
        }

        public static string PrintThrowMesMsg {
            get {
                return ResourceManager.GetString("PrintThrowMesMsg", resourceCulture);
            }
        }

        public static string PrintThrowMsg {
            get {
                return ResourceManager.GetString("PrintThrowMsg", resourceCulture);
            }
        }

        public static string printUploadPara {
            get {
                return ResourceManager.GetString("printUploadPara", resourceCulture);
            }
        }

        public static string ProbeContactOptimization {
            get {
                return ResourceManager.GetString("ProbeContactOptimization", resourceCulture);
            }
        }

        public static string ProbeDownInplace {
            get {
                return ResourceManager.GetString("ProbeDownInplace", resourceCulture);
            }
        }

        public static string ProbeNoInplace {
            get {
                return ResourceManager.GetString("ProbeNoInplace", resourceCulture);
            }
        }

        public static string Problem {
            get {
                return ResourceManager.GetString("Problem", resourceCulture);
            }
        }

        public static string ProblemDetails {
            get {
                return ResourceManager.GetString("ProblemDetails", resourceCulture);
            }
        }

        public static string ProcConfig {
            get {
                return ResourceManager.GetString("ProcConfig", resourceCulture);
            }
        }

        public static string process_name {
            get {
                return ResourceManager.GetString("process_name", resourceCulture);
            }
        }

        public static string ProcessClampType {
            get {
                return ResourceManager.GetString("ProcessClampType", resourceCulture);
            }
        }

        public static string processCode {
            get {
                return ResourceManager.GetString("processCode", resourceCulture);
            }
        }

        public static string ProcessConfig {
            get {
                return ResourceManager.GetString("ProcessConfig", resourceCulture);
            }
        }

        public static string ProcessData {
            get {
                return ResourceManager.GetString("ProcessData", resourceCulture);
            }
        }

        public static string ProcessFlowFile {
            get {
                return ResourceManager.GetString("ProcessFlowFile", resourceCulture);
            }
        }

        public static string ProcessInform {
            get {
                return ResourceManager.GetString("ProcessInform", resourceCulture);
            }
        }

        public static string processing {
            get {
                return ResourceManager.GetString("processing", resourceCulture);
            }
        }

        public static string ProcessLabTip {
            get {
                return ResourceManager.GetString("ProcessLabTip", resourceCulture);
            }
        }

        public static string ProcessManagementRootDirectory {
            get {
                return ResourceManager.GetString("ProcessManagementRootDirectory", resourceCulture);
            }
        }

        public static string ProcessName {
            get {
                return ResourceManager.GetString("ProcessName", resourceCulture);
            }
        }

        public static string PROCESSOPERATIONNAME {
            get {
                return ResourceManager.GetString("PROCESSOPERATIONNAME", resourceCulture);
            }
        }

        public static string processRepeat {
            get {
                return ResourceManager.GetString("processRepeat", resourceCulture);
            }
        }

        public static string processSet {
            get {
                return ResourceManager.GetString("processSet", resourceCulture);
            }
        }

        public static string processStatus {
            get {
                return ResourceManager.GetString("processStatus", resourceCulture);
            }
        }

        public static string ProcessStepInformationIsEmptyObtainProcessStep {
            get {
                return ResourceManager.GetString("ProcessStepInformationIsEmptyObtainProcessStep", resourceCulture);
            }
        }

        public static string ProcessStepRecipeSelection {
            get {
                return ResourceManager.GetString("ProcessStepRecipeSelection", resourceCulture);
            }
        }

        public static string processText {
            get {
                return ResourceManager.GetString("processText", resourceCulture);
            }
        }

        public static string ProcessTime {
            get {
                return ResourceManager.GetString("ProcessTime", resourceCulture);
            }
        }

        public static string processVerify {
            get {
                return ResourceManager.GetString("processVerify", resourceCulture);
            }
        }

        public static string ProcExecMethodCantNull_dicLineStatusAndExecution {
            get {
                return ResourceManager.GetString("ProcExecMethodCantNull_dicLineStatusAndExecution", resourceCulture);
            }
        }

        public static string ProcExecMethodNotExist {
            get {
                return ResourceManager.GetString("ProcExecMethodNotExist", resourceCulture);
            }
        }

        public static string procFileTypeNameEmpty {
            get {
                return ResourceManager.GetString("procFileTypeNameEmpty", resourceCulture);
            }
        }

        public static string ProcForbidEmpty {
            get {
                return ResourceManager.GetString("ProcForbidEmpty", resourceCulture);
            }
        }

        public static string ProdLinePara {
            get {
                return ResourceManager.GetString("ProdLinePara", resourceCulture);
            }
        }

        public static string Produce {
            get {
                return ResourceManager.GetString("Produce", resourceCulture);
            }
        }

        public static string produceLineStatusOrderSet {
            get {
                return ResourceManager.GetString("produceLineStatusOrderSet", resourceCulture);
            }
        }

        public static string Producer {
            get {
                return ResourceManager.GetString("Producer", resourceCulture);
            }
        }

        public static string produceType {
            get {
                return ResourceManager.GetString("produceType", resourceCulture);
            }
        }

        public static string produceTypeName {
            get {
                return ResourceManager.GetString("produceTypeName", resourceCulture);
            }
        }

        public static string produceTypeSet {
            get {
                return ResourceManager.GetString("produceTypeSet", resourceCulture);
            }
        }

        public static string ProductCode {
            get {
                return ResourceManager.GetString("ProductCode", resourceCulture);
            }
        }

        public static string ProductCodeNoEmpty {
            get {
                return ResourceManager.GetString("ProductCodeNoEmpty", resourceCulture);
            }
        }

        public static string ProductionLineConfiguration {
            get {
                return ResourceManager.GetString("ProductionLineConfiguration", resourceCulture);
            }
        }

        public static string ProductionLineConfigurationIsNotContentSelectionProcessTemplates {
            get {
                return ResourceManager.GetString("ProductionLineConfigurationIsNotContentSelectionProcessTemplates", resourceCulture);
            }
        }

        public static string ProductionLineConfigurationIsNotSelectedBarcodeTemplateContent {
            get {
                return ResourceManager.GetString("ProductionLineConfigurationIsNotSelectedBarcodeTemplateContent", resourceCulture);
            }
        }

        public static string productionLineErrExecCountEmpty {
            get {
                return ResourceManager.GetString("productionLineErrExecCountEmpty", resourceCulture);
            }
        }

        public static string productionLineErrExecFormatErr {
            get {
                return ResourceManager.GetString("productionLineErrExecFormatErr", resourceCulture);
            }
        }

        public static string productionLineStatistics {
            get {
                return ResourceManager.GetString("productionLineStatistics", resourceCulture);
            }
        }

        public static string ProductionLineStatus {
            get {
                return ResourceManager.GetString("ProductionLineStatus", resourceCulture);
            }
        }

        public static string ProductionMode {
            get {
                return ResourceManager.GetString("ProductionMode", resourceCulture);
            }
        }

        public static string ProductNotStart {
            get {
                return ResourceManager.GetString("ProductNotStart", resourceCulture);
            }
        }

        public static string ProductNotStop {
            get {
                return ResourceManager.GetString("ProductNotStop", resourceCulture);
            }
        }

        public static string productPassDataUploadFail {
            get {
                return ResourceManager.GetString("productPassDataUploadFail", resourceCulture);
            }
        }

        public static string productSN {
            get {
                return ResourceManager.GetString("productSN", resourceCulture);
            }
        }

        public static string ProductSN2 {
            get {
                return ResourceManager.GetString("ProductSN2", resourceCulture);
            }
        }

        public static string productType {
            get {
                return ResourceManager.GetString("productType", resourceCulture);
            }
        }

        public static string ProductTypeNoEmpty {
            get {
                return ResourceManager.GetString("ProductTypeNoEmpty", resourceCulture);
            }
        }

        public static string ProfessionalMode {
            get {
                return ResourceManager.GetString("ProfessionalMode", resourceCulture);
            }
        }

        public static string programChanged {
            get {
                return ResourceManager.GetString("programChanged", resourceCulture);
            }
        }

        public static string ProgrammableAccuDiff {
            get {
                return ResourceManager.GetString("ProgrammableAccuDiff", resourceCulture);
            }
        }

        public static string ProgrammableInaccuracy {
            get {
                return ResourceManager.GetString("ProgrammableInaccuracy", resourceCulture);
            }
        }

        public static string programNameNotContans {
            get {
                return ResourceManager.GetString("programNameNotContans", resourceCulture);
            }
        }

        public static string ProgramUpgrade {
            get {
                return ResourceManager.GetString("ProgramUpgrade", resourceCulture);
            }
        }

        public static string progress {
            get {
                return ResourceManager.GetString("progress", resourceCulture);
            }
        }

        public static string progressAndDcirConf {
            get {
                return ResourceManager.GetString("progressAndDcirConf", resourceCulture);
            }
        }

        public static string ProgressGetMode {
            get {
                return ResourceManager.GetString("ProgressGetMode", resourceCulture);
            }
        }

        public static string ProgressGetType {
            get {
                return ResourceManager.GetString("ProgressGetType", resourceCulture);
            }
        }

        public static string project {
            get {
                return ResourceManager.GetString("project", resourceCulture);
            }
        }

        public static string projectExist {
            get {
                return ResourceManager.GetString("projectExist", resourceCulture);
            }
        }

        public static string ProjectName {
            get {
                return ResourceManager.GetString("ProjectName", resourceCulture);
            }
        }

        public static string projectNameEmpty {
            get {
                return ResourceManager.GetString("projectNameEmpty", resourceCulture);
            }
        }

        public static string projName {
            get {
                return ResourceManager.GetString("projName", resourceCulture);
            }
        }

        public static string ProLineStatusIncon {
            get {
                return ResourceManager.GetString("ProLineStatusIncon", resourceCulture);
            }
        }

        public static string ProMachine {
            get {
                return ResourceManager.GetString("ProMachine", resourceCulture);
            }
        }

        public static string PromptMessageDuringConnectionTest {
            get {
                return ResourceManager.GetString("PromptMessageDuringConnectionTest", resourceCulture);
            }
        }

        public static string PromptMessageWhenStartingTest {
            get {
                return ResourceManager.GetString("PromptMessageWhenStartingTest", resourceCulture);
            }
        }

        public static string PromptTypeDuringConnectionTest {
            get {
                return ResourceManager.GetString("PromptTypeDuringConnectionTest", resourceCulture);
            }
        }

        public static string PromptTypeWhenStartingTest {
            get {
                return ResourceManager.GetString("PromptTypeWhenStartingTest", resourceCulture);
            }
        }

        public static string PromptWhenTheMaximumCapacityIsNotSet {
            get {
                return ResourceManager.GetString("PromptWhenTheMaximumCapacityIsNotSet", resourceCulture);
            }
        }

        public static string PromptWhenTheStepParameterIsLessThanTwoThousandthsOfTheRange {
            get {
                return ResourceManager.GetString("PromptWhenTheStepParameterIsLessThanTwoThousandthsOfTheRange", resourceCulture);
            }
        }

        public static string ProRequest {
            get {
                return ResourceManager.GetString("ProRequest", resourceCulture);
            }
        }

        public static string protect {
            get {
                return ResourceManager.GetString("protect", resourceCulture);
            }
        }

        public static string ProtectChl {
            get {
                return ResourceManager.GetString("ProtectChl", resourceCulture);
            }
        }

        public static string protectCode {
            get {
                return ResourceManager.GetString("protectCode", resourceCulture);
            }
        }

        public static string protectCoded {
            get {
                return ResourceManager.GetString("protectCoded", resourceCulture);
            }
        }

        public static string protectCodeDescribe {
            get {
                return ResourceManager.GetString("protectCodeDescribe", resourceCulture);
            }
        }

        public static string protectCondition {
            get {
                return ResourceManager.GetString("protectCondition", resourceCulture);
            }
        }

        public static string ProtectionStatistics {
            get {
                return ResourceManager.GetString("ProtectionStatistics", resourceCulture);
            }
        }

        public static string ProtectYourTestDataFromSecurityRisks {
            get {
                return ResourceManager.GetString("ProtectYourTestDataFromSecurityRisks", resourceCulture);
            }
        }

        public static string ProtoType {
            get {
                return ResourceManager.GetString("ProtoType", resourceCulture);
            }
        }

        public static string Protract {
            get {
                return ResourceManager.GetString("Protract", resourceCulture);
            }
        }

        public static string ProtractFinish {
            get {
                return ResourceManager.GetString("ProtractFinish", resourceCulture);
            }
        }

        public static string prtAndRecord {
            get {
                return ResourceManager.GetString("prtAndRecord", resourceCulture);
            }
        }

        public static string prtAuxDiffVolt {
            get {
                return ResourceManager.GetString("prtAuxDiffVolt", resourceCulture);
            }
        }

        public static string prtAuxTempH {
            get {
                return ResourceManager.GetString("prtAuxTempH", resourceCulture);
            }
        }

        public static string prtAuxTempL {
            get {
                return ResourceManager.GetString("prtAuxTempL", resourceCulture);
            }
        }

        public static string prtAuxVoltH {
            get {
                return ResourceManager.GetString("prtAuxVoltH", resourceCulture);
            }
        }

        public static string prtAuxVoltL {
            get {
                return ResourceManager.GetString("prtAuxVoltL", resourceCulture);
            }
        }

        public static string prtBfgsTime {
            get {
                return ResourceManager.GetString("prtBfgsTime", resourceCulture);
            }
        }

        public static string prtBfgsVolt {
            get {
                return ResourceManager.GetString("prtBfgsVolt", resourceCulture);
            }
        }

        public static string prtCapH {
            get {
                return ResourceManager.GetString("prtCapH", resourceCulture);
            }
        }

        public static string prtCapL {
            get {
                return ResourceManager.GetString("prtCapL", resourceCulture);
            }
        }

        public static string PrtChlCount {
            get {
                return ResourceManager.GetString("PrtChlCount", resourceCulture);
            }
        }

        public static string prtChlMarkingSet {
            get {
                return ResourceManager.GetString("prtChlMarkingSet", resourceCulture);
            }
        }

        public static string prtCodeCanNotContinue {
            get {
                return ResourceManager.GetString("prtCodeCanNotContinue", resourceCulture);
            }
        }

        public static string prtConfTip1 {
            get {
                return ResourceManager.GetString("prtConfTip1", resourceCulture);
            }
        }

        public static string prtConfTip2 {
            get {
                return ResourceManager.GetString("prtConfTip2", resourceCulture);
            }
        }

        public static string prtCurrH {
            get {
                return ResourceManager.GetString("prtCurrH", resourceCulture);
            }
        }

        public static string prtCurrL {
            get {
                return ResourceManager.GetString("prtCurrL", resourceCulture);
            }
        }

        public static string prtCVDeltaIDelay {
            get {
                return ResourceManager.GetString("prtCVDeltaIDelay", resourceCulture);
            }
        }

        public static string prtDefValSetErrTip1 {
            get {
                return ResourceManager.GetString("prtDefValSetErrTip1", resourceCulture);
            }
        }

        public static string prtDefValSetErrTip2 {
            get {
                return ResourceManager.GetString("prtDefValSetErrTip2", resourceCulture);
            }
        }

        public static string prtDefValSetErrTip3 {
            get {
                return ResourceManager.GetString("prtDefValSetErrTip3", resourceCulture);
            }
        }

        public static string prtDefValSetErrTip4 {
            get {
                return ResourceManager.GetString("prtDefValSetErrTip4", resourceCulture);
            }
        }

        public static string prtDefValSetErrTip5 {
            get {
                return ResourceManager.GetString("prtDefValSetErrTip5", resourceCulture);
            }
        }

        public static string prtDefValSetErrTip6 {
            get {
                return ResourceManager.GetString("prtDefValSetErrTip6", resourceCulture);
            }
        }

        public static string prtDefValSetErrTip7 {
            get {
                return ResourceManager.GetString("prtDefValSetErrTip7", resourceCulture);
            }
        }

        public static string prtDefValSetErrTip8 {
            get {
                return ResourceManager.GetString("prtDefValSetErrTip8", resourceCulture);
            }
        }

        public static string prtDefValSetErrTip9 {
            get {
                return ResourceManager.GetString("prtDefValSetErrTip9", resourceCulture);
            }
        }

        public static string prtDelayContinue {
            get {
                return ResourceManager.GetString("prtDelayContinue", resourceCulture);
            }
        }

        public static string prtDelayMainAux {
            get {
                return ResourceManager.GetString("prtDelayMainAux", resourceCulture);
            }
        }

        public static string prtDelayStep {
            get {
                return ResourceManager.GetString("prtDelayStep", resourceCulture);
            }
        }

        public static string prtDelayTime {
            get {
                return ResourceManager.GetString("prtDelayTime", resourceCulture);
            }
        }

        public static string prtEngH {
            get {
                return ResourceManager.GetString("prtEngH", resourceCulture);
            }
        }

        public static string prtForbitContinue {
            get {
                return ResourceManager.GetString("prtForbitContinue", resourceCulture);
            }
        }

        public static string prtForbitStart {
            get {
                return ResourceManager.GetString("prtForbitStart", resourceCulture);
            }
        }

        public static string PrtMaxLimitRange {
            get {
                return ResourceManager.GetString("PrtMaxLimitRange", resourceCulture);
            }
        }

        public static string prtParamDefVal {
            get {
                return ResourceManager.GetString("prtParamDefVal", resourceCulture);
            }
        }

        public static string prtParamModifyInfo {
            get {
                return ResourceManager.GetString("prtParamModifyInfo", resourceCulture);
            }
        }

        public static string PrtPowH {
            get {
                return ResourceManager.GetString("PrtPowH", resourceCulture);
            }
        }

        public static string PrtPowL {
            get {
                return ResourceManager.GetString("PrtPowL", resourceCulture);
            }
        }

        public static string prtPwd {
            get {
                return ResourceManager.GetString("prtPwd", resourceCulture);
            }
        }

        public static string prtQueryContinue {
            get {
                return ResourceManager.GetString("prtQueryContinue", resourceCulture);
            }
        }

        public static string prtQueryStart {
            get {
                return ResourceManager.GetString("prtQueryStart", resourceCulture);
            }
        }

        public static string prtRange {
            get {
                return ResourceManager.GetString("prtRange", resourceCulture);
            }
        }

        public static string prtSet {
            get {
                return ResourceManager.GetString("prtSet", resourceCulture);
            }
        }

        public static string prtTempH {
            get {
                return ResourceManager.GetString("prtTempH", resourceCulture);
            }
        }

        public static string prtTempL {
            get {
                return ResourceManager.GetString("prtTempL", resourceCulture);
            }
        }

        public static string prtTime {
            get {
                return ResourceManager.GetString("prtTime", resourceCulture);
            }
        }

        public static string prtType {
            get {
                return ResourceManager.GetString("prtType", resourceCulture);
            }
        }

        public static string prtType_asMainChl {
            get {
                return ResourceManager.GetString("prtType_asMainChl", resourceCulture);
            }
        }

        public static string prtType_auxPrtTempLowerFree {
            get {
                return ResourceManager.GetString("prtType_auxPrtTempLowerFree", resourceCulture);
            }
        }

        public static string prtType_auxPrtVoltLowerFree {
            get {
                return ResourceManager.GetString("prtType_auxPrtVoltLowerFree", resourceCulture);
            }
        }

        public static string prtType_auxPrtVoltUpperFree {
            get {
                return ResourceManager.GetString("prtType_auxPrtVoltUpperFree", resourceCulture);
            }
        }

        public static string prtType_fireTempH {
            get {
                return ResourceManager.GetString("prtType_fireTempH", resourceCulture);
            }
        }

        public static string prtType_fireTempH2 {
            get {
                return ResourceManager.GetString("prtType_fireTempH2", resourceCulture);
            }
        }

        public static string prtType_fireTempL {
            get {
                return ResourceManager.GetString("prtType_fireTempL", resourceCulture);
            }
        }

        public static string prtType_fireTempL2 {
            get {
                return ResourceManager.GetString("prtType_fireTempL2", resourceCulture);
            }
        }

        public static string prtType_FreeTempDrop {
            get {
                return ResourceManager.GetString("prtType_FreeTempDrop", resourceCulture);
            }
        }

        public static string prtType_FreeTempRise {
            get {
                return ResourceManager.GetString("prtType_FreeTempRise", resourceCulture);
            }
        }

        public static string prtType_FreeVoltDrop {
            get {
                return ResourceManager.GetString("prtType_FreeVoltDrop", resourceCulture);
            }
        }

        public static string prtType_FreeVoltRise {
            get {
                return ResourceManager.GetString("prtType_FreeVoltRise", resourceCulture);
            }
        }

        public static string prtType_OpenNeedleBedWhenTempChange {
            get {
                return ResourceManager.GetString("prtType_OpenNeedleBedWhenTempChange", resourceCulture);
            }
        }

        public static string prtType_prtLeadTempH1 {
            get {
                return ResourceManager.GetString("prtType_prtLeadTempH1", resourceCulture);
            }
        }

        public static string prtType_prtLeadTempH2 {
            get {
                return ResourceManager.GetString("prtType_prtLeadTempH2", resourceCulture);
            }
        }

        public static string prtType_prtLeadTempH3 {
            get {
                return ResourceManager.GetString("prtType_prtLeadTempH3", resourceCulture);
            }
        }

        public static string prtType_prtLeadTempL1 {
            get {
                return ResourceManager.GetString("prtType_prtLeadTempL1", resourceCulture);
            }
        }

        public static string prtType_prtLeadTempL2 {
            get {
                return ResourceManager.GetString("prtType_prtLeadTempL2", resourceCulture);
            }
        }

        public static string prtType_prtLeadTempL3 {
            get {
                return ResourceManager.GetString("prtType_prtLeadTempL3", resourceCulture);
            }
        }

        public static string prtType_prtOtherVoltH {
            get {
                return ResourceManager.GetString("prtType_prtOtherVoltH", resourceCulture);
            }
        }

        public static string prtType_prtOtherVoltL {
            get {
                return ResourceManager.GetString("prtType_prtOtherVoltL", resourceCulture);
            }
        }
    }
}
