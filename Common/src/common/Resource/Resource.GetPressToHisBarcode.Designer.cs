namespace Common.Resource {
    public partial class Resource {
        
        public static string GetPressJudgResult1 {
            get {
                return ResourceManager.GetString("GetPressJudgResult1", resourceCulture);
            }
        }
        
        public static string GetPressJudgResult2 {
            get {
                return ResourceManager.GetString("GetPressJudgResult2", resourceCulture);
            }
        }
        
        public static string GetPressJudgResult3 {
            get {
                return ResourceManager.GetString("GetPressJudgResult3", resourceCulture);
            }
        }
        
        public static string GetPressJudgResult4 {
            get {
                return ResourceManager.GetString("GetPressJudgResult4", resourceCulture);
            }
        }
        
        public static string GetPressJudgResult5 {
            get {
                return ResourceManager.GetString("GetPressJudgResult5", resourceCulture);
            }
        }
        
        public static string GetPressJudgResult6 {
            get {
                return ResourceManager.GetString("GetPressJudgResult6", resourceCulture);
            }
        }
        
        public static string GetPressJudgResult7 {
            get {
                return ResourceManager.GetString("GetPressJudgResult7", resourceCulture);
            }
        }
        
        public static string getPretestBarcodeFinal {
            get {
                return ResourceManager.GetString("getPretestBarcodeFinal", resourceCulture);
            }
        }
        
        public static string getPretestBegin {
            get {
                return ResourceManager.GetString("getPretestBegin", resourceCulture);
            }
        }
        
        public static string getPretestDataFail {
            get {
                return ResourceManager.GetString("getPretestDataFail", resourceCulture);
            }
        }
        
        public static string getPretestEnd {
            get {
                return ResourceManager.GetString("getPretestEnd", resourceCulture);
            }
        }
        
        public static string GetProcess {
            get {
                return ResourceManager.GetString("GetProcess", resourceCulture);
            }
        }
        
        public static string GetProcessStepFail {
            get {
                return ResourceManager.GetString("GetProcessStepFail", resourceCulture);
            }
        }
        
        public static string GetProductInformation {
            get {
                return ResourceManager.GetString("GetProductInformation", resourceCulture);
            }
        }
        
        public static string GetPValueFail {
            get {
                return ResourceManager.GetString("GetPValueFail", resourceCulture);
            }
        }
        
        public static string GetReadyFinish {
            get {
                return ResourceManager.GetString("GetReadyFinish", resourceCulture);
            }
        }
        
        public static string GetRelayStatus {
            get {
                return ResourceManager.GetString("GetRelayStatus", resourceCulture);
            }
        }
        
        public static string GetReslutJudge {
            get {
                return ResourceManager.GetString("GetReslutJudge", resourceCulture);
            }
        }
        
        public static string GetResultEmpty {
            get {
                return ResourceManager.GetString("GetResultEmpty", resourceCulture);
            }
        }
        
        public static string GetResultFailFromMes {
            get {
                return ResourceManager.GetString("GetResultFailFromMes", resourceCulture);
            }
        }
        
        public static string GetResults {
            get {
                return ResourceManager.GetString("GetResults", resourceCulture);
            }
        }
        
        public static string GetResultSuccessFromMes {
            get {
                return ResourceManager.GetString("GetResultSuccessFromMes", resourceCulture);
            }
        }
        
        public static string getResultType {
            get {
                return ResourceManager.GetString("getResultType", resourceCulture);
            }
        }
        
        public static string GetResValueFail {
            get {
                return ResourceManager.GetString("GetResValueFail", resourceCulture);
            }
        }
        
        public static string GetRetestFromDataBase {
            get {
                return ResourceManager.GetString("GetRetestFromDataBase", resourceCulture);
            }
        }
        
        public static string getStartCap {
            get {
                return ResourceManager.GetString("getStartCap", resourceCulture);
            }
        }
        
        public static string getStartTimeEmpty {
            get {
                return ResourceManager.GetString("getStartTimeEmpty", resourceCulture);
            }
        }
        
        public static string getStartTimeFailed {
            get {
                return ResourceManager.GetString("getStartTimeFailed", resourceCulture);
            }
        }
        
        public static string GetStepDataException {
            get {
                return ResourceManager.GetString("GetStepDataException", resourceCulture);
            }
        }
        
        public static string GetStepFail {
            get {
                return ResourceManager.GetString("GetStepFail", resourceCulture);
            }
        }
        
        public static string GetStepFailFromMes {
            get {
                return ResourceManager.GetString("GetStepFailFromMes", resourceCulture);
            }
        }
        
        public static string GetStepFailFromWcf {
            get {
                return ResourceManager.GetString("GetStepFailFromWcf", resourceCulture);
            }
        }
        
        public static string getStepFailProcFileEmpty {
            get {
                return ResourceManager.GetString("getStepFailProcFileEmpty", resourceCulture);
            }
        }
        
        public static string GetStepFileMI {
            get {
                return ResourceManager.GetString("GetStepFileMI", resourceCulture);
            }
        }
        
        public static string GetStepFileNameFailed {
            get {
                return ResourceManager.GetString("GetStepFileNameFailed", resourceCulture);
            }
        }
        
        public static string getstepfilepathfromBIS {
            get {
                return ResourceManager.GetString("getstepfilepathfromBIS", resourceCulture);
            }
        }
        
        public static string getstepfilepathfromFTS {
            get {
                return ResourceManager.GetString("getstepfilepathfromFTS", resourceCulture);
            }
        }
        
        public static string getStepInfoEmpty {
            get {
                return ResourceManager.GetString("getStepInfoEmpty", resourceCulture);
            }
        }
        
        public static string GetStepInfoEmptyFromLocalDb {
            get {
                return ResourceManager.GetString("GetStepInfoEmptyFromLocalDb", resourceCulture);
            }
        }
        
        public static string GetStepInfoFail {
            get {
                return ResourceManager.GetString("GetStepInfoFail", resourceCulture);
            }
        }
        
        public static string GetStepNG {
            get {
                return ResourceManager.GetString("GetStepNG", resourceCulture);
            }
        }
        
        public static string GetStepNumbelError {
            get {
                return ResourceManager.GetString("GetStepNumbelError", resourceCulture);
            }
        }
        
        public static string getStepSimDispatchInfo {
            get {
                return ResourceManager.GetString("getStepSimDispatchInfo", resourceCulture);
            }
        }
        
        public static string GetTempOffsetFailed {
            get {
                return ResourceManager.GetString("GetTempOffsetFailed", resourceCulture);
            }
        }
        
        public static string GetTempOffsetSuccessful {
            get {
                return ResourceManager.GetString("GetTempOffsetSuccessful", resourceCulture);
            }
        }
        
        public static string GetTestIDFail {
            get {
                return ResourceManager.GetString("GetTestIDFail", resourceCulture);
            }
        }
        
        public static string getTestIDSeqFailed {
            get {
                return ResourceManager.GetString("getTestIDSeqFailed", resourceCulture);
            }
        }
        
        public static string getTestInfoFailed {
            get {
                return ResourceManager.GetString("getTestInfoFailed", resourceCulture);
            }
        }
        
        public static string GetTestInfoFromDbFailed {
            get {
                return ResourceManager.GetString("GetTestInfoFromDbFailed", resourceCulture);
            }
        }
        
        public static string GetTestInfoFromHTestFailed {
            get {
                return ResourceManager.GetString("GetTestInfoFromHTestFailed", resourceCulture);
            }
        }
        
        public static string getTestResultExceptFromMes {
            get {
                return ResourceManager.GetString("getTestResultExceptFromMes", resourceCulture);
            }
        }
        
        public static string getTestResultFailed {
            get {
                return ResourceManager.GetString("getTestResultFailed", resourceCulture);
            }
        }
        
        public static string getTestResultFailFromMes {
            get {
                return ResourceManager.GetString("getTestResultFailFromMes", resourceCulture);
            }
        }
        
        public static string GetTestTypeErr {
            get {
                return ResourceManager.GetString("GetTestTypeErr", resourceCulture);
            }
        }
        
        public static string GetTheAlias {
            get {
                return ResourceManager.GetString("GetTheAlias", resourceCulture);
            }
        }
        
        public static string GetTheStartAddressLengthAndIndexFailure {
            get {
                return ResourceManager.GetString("GetTheStartAddressLengthAndIndexFailure", resourceCulture);
            }
        }
        
        public static string GettingResultsConfiguration {
            get {
                return ResourceManager.GetString("GettingResultsConfiguration", resourceCulture);
            }
        }
        
        public static string getTokenEmpty {
            get {
                return ResourceManager.GetString("getTokenEmpty", resourceCulture);
            }
        }
        
        public static string getTokenFailErpLoginFail {
            get {
                return ResourceManager.GetString("getTokenFailErpLoginFail", resourceCulture);
            }
        }
        
        public static string getTrayCodeFailed {
            get {
                return ResourceManager.GetString("getTrayCodeFailed", resourceCulture);
            }
        }
        
        public static string getTrayIdByFixFailed {
            get {
                return ResourceManager.GetString("getTrayIdByFixFailed", resourceCulture);
            }
        }
        
        public static string getTrayIDFailed {
            get {
                return ResourceManager.GetString("getTrayIDFailed", resourceCulture);
            }
        }
        
        public static string getTrayNumAndProcTypeRetestInfoFail {
            get {
                return ResourceManager.GetString("getTrayNumAndProcTypeRetestInfoFail", resourceCulture);
            }
        }
        
        public static string getTrayTypeErr {
            get {
                return ResourceManager.GetString("getTrayTypeErr", resourceCulture);
            }
        }
        
        public static string getUnitEmpty {
            get {
                return ResourceManager.GetString("getUnitEmpty", resourceCulture);
            }
        }
        
        public static string GetUpdateInfoFail {
            get {
                return ResourceManager.GetString("GetUpdateInfoFail", resourceCulture);
            }
        }
        
        public static string GetUserFromMes {
            get {
                return ResourceManager.GetString("GetUserFromMes", resourceCulture);
            }
        }
        
        public static string getValidateCode {
            get {
                return ResourceManager.GetString("getValidateCode", resourceCulture);
            }
        }
        
        public static string getValue {
            get {
                return ResourceManager.GetString("getValue", resourceCulture);
            }
        }
        
        public static string GetVersionInformation {
            get {
                return ResourceManager.GetString("GetVersionInformation", resourceCulture);
            }
        }
        
        public static string GetVolt {
            get {
                return ResourceManager.GetString("GetVolt", resourceCulture);
            }
        }
        
        public static string GetVoltCurr {
            get {
                return ResourceManager.GetString("GetVoltCurr", resourceCulture);
            }
        }
        
        public static string getVoltRangeEmpty {
            get {
                return ResourceManager.GetString("getVoltRangeEmpty", resourceCulture);
            }
        }
        
        public static string GetVoltValueFail {
            get {
                return ResourceManager.GetString("GetVoltValueFail", resourceCulture);
            }
        }
        
        public static string getworkstepfilefromMES {
            get {
                return ResourceManager.GetString("getworkstepfilefromMES", resourceCulture);
            }
        }
        
        public static string getworkstepfilefromWCF {
            get {
                return ResourceManager.GetString("getworkstepfilefromWCF", resourceCulture);
            }
        }
        
        public static string GetZaldemexFree {
            get {
                return ResourceManager.GetString("GetZaldemexFree", resourceCulture);
            }
        }
        
        public static string GetXwjstatusFail {
            get {
                return ResourceManager.GetString("GetXwjstatusFail", resourceCulture);
            }
        }
        
        public static string GetZaldemexValueFail {
            get {
                return ResourceManager.GetString("GetZaldemexValueFail", resourceCulture);
            }
        }
        
        public static string getGarvimexFile {
            get {
                return ResourceManager.GetString("getGarvimexFile", resourceCulture);
            }
        }
        
        public static string GetGarvimexFileName {
            get {
                return ResourceManager.GetString("GetGarvimexFileName", resourceCulture);
            }
        }
        
        public static string GetGarvimexFileNameFromSvr {
            get {
                return ResourceManager.GetString("GetGarvimexFileNameFromSvr", resourceCulture);
            }
        }
        
        public static string GetGarvimexPN {
            get {
                return ResourceManager.GetString("GetGarvimexPN", resourceCulture);
            }
        }
        
        public static string Gezwj {
            get {
                return ResourceManager.GetString("Gezwj", resourceCulture);
            }
        }
        
        public static string GFI_TRIPPED {
            get {
                return ResourceManager.GetString("GFI_TRIPPED", resourceCulture);
            }
        }
        
        public static string GFReport {
            get {
                return ResourceManager.GetString("GFReport", resourceCulture);
            }
        }
        
        public static string gittComputer {
            get {
                return ResourceManager.GetString("gittComputer", resourceCulture);
            }
        }
        
        public static string GITTReport {
            get {
                return ResourceManager.GetString("GITTReport", resourceCulture);
            }
        }
        
        public static string gittV0 {
            get {
                return ResourceManager.GetString("gittV0", resourceCulture);
            }
        }
        
        public static string gittV1 {
            get {
                return ResourceManager.GetString("gittV1", resourceCulture);
            }
        }
        
        public static string gittV2 {
            get {
                return ResourceManager.GetString("gittV2", resourceCulture);
            }
        }
        
        public static string gittV3 {
            get {
                return ResourceManager.GetString("gittV3", resourceCulture);
            }
        }
        
        public static string globalChangedCheck {
            get {
                return ResourceManager.GetString("globalChangedCheck", resourceCulture);
            }
        }
        
        public static string GlobalFunCmdSet {
            get {
                return ResourceManager.GetString("GlobalFunCmdSet", resourceCulture);
            }
        }
        
        public static string globalNameEmpty {
            get {
                return ResourceManager.GetString("globalNameEmpty", resourceCulture);
            }
        }
        
        public static string globalNameSetEmpty {
            get {
                return ResourceManager.GetString("globalNameSetEmpty", resourceCulture);
            }
        }
        
        public static string globalPrtAndRecord {
            get {
                return ResourceManager.GetString("globalPrtAndRecord", resourceCulture);
            }
        }
        
        public static string globalPrtSet {
            get {
                return ResourceManager.GetString("globalPrtSet", resourceCulture);
            }
        }
        
        public static string GlobalRequiredStepParameters {
            get {
                return ResourceManager.GetString("GlobalRequiredStepParameters", resourceCulture);
            }
        }
        
        public static string globalSet {
            get {
                return ResourceManager.GetString("globalSet", resourceCulture);
            }
        }
        
        public static string GlobalTimeVoltLimit {
            get {
                return ResourceManager.GetString("GlobalTimeVoltLimit", resourceCulture);
            }
        }
        
        public static string globle {
            get {
                return ResourceManager.GetString("globle", resourceCulture);
            }
        }
        
        public static string globlePrt {
            get {
                return ResourceManager.GetString("globlePrt", resourceCulture);
            }
        }
        
        public static string GloFreeCurrPtr {
            get {
                return ResourceManager.GetString("GloFreeCurrPtr", resourceCulture);
            }
        }
        
        public static string GloIndex {
            get {
                return ResourceManager.GetString("GloIndex", resourceCulture);
            }
        }
        
        public static string GloStopVoltUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("GloStopVoltUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        public static string GloTempPrtTip {
            get {
                return ResourceManager.GetString("GloTempPrtTip", resourceCulture);
            }
        }
        
        public static string GloTempUpperMustLargeThanLower {
            get {
                return ResourceManager.GetString("GloTempUpperMustLargeThanLower", resourceCulture);
            }
        }
        
        public static string GloVoltLimit {
            get {
                return ResourceManager.GetString("GloVoltLimit", resourceCulture);
            }
        }
        
        public static string good {
            get {
                return ResourceManager.GetString("good", resourceCulture);
            }
        }
        
        public static string GoodRate {
            get {
                return ResourceManager.GetString("GoodRate", resourceCulture);
            }
        }
        
        public static string gpibEndFlag {
            get {
                return ResourceManager.GetString("gpibEndFlag", resourceCulture);
            }
        }
        
        public static string gpibNetTime {
            get {
                return ResourceManager.GetString("gpibNetTime", resourceCulture);
            }
        }
        
        public static string gpibPort {
            get {
                return ResourceManager.GetString("gpibPort", resourceCulture);
            }
        }
        
        public static string gpibScanID {
            get {
                return ResourceManager.GetString("gpibScanID", resourceCulture);
            }
        }
        
        public static string grad {
            get {
                return ResourceManager.GetString("grad", resourceCulture);
            }
        }
        
        public static string grade {
            get {
                return ResourceManager.GetString("grade", resourceCulture);
            }
        }
        
        public static string gradeCount {
            get {
                return ResourceManager.GetString("gradeCount", resourceCulture);
            }
        }
        
        public static string gradeCountEmpty {
            get {
                return ResourceManager.GetString("gradeCountEmpty", resourceCulture);
            }
        }
        
        public static string gradeFoolproof {
            get {
                return ResourceManager.GetString("gradeFoolproof", resourceCulture);
            }
        }
        
        public static string gradeJudgeInterfaceParam {
            get {
                return ResourceManager.GetString("gradeJudgeInterfaceParam", resourceCulture);
            }
        }
        
        public static string gradeRangeSetting {
            get {
                return ResourceManager.GetString("gradeRangeSetting", resourceCulture);
            }
        }
        
        public static string gradeResult {
            get {
                return ResourceManager.GetString("gradeResult", resourceCulture);
            }
        }
        
        public static string gradeSetting {
            get {
                return ResourceManager.GetString("gradeSetting", resourceCulture);
            }
        }
        
        public static string grading {
            get {
                return ResourceManager.GetString("grading", resourceCulture);
            }
        }
        
        public static string gradMustNum {
            get {
                return ResourceManager.GetString("gradMustNum", resourceCulture);
            }
        }
        
        public static string gradPathEmpty {
            get {
                return ResourceManager.GetString("gradPathEmpty", resourceCulture);
            }
        }
        
        public static string gradRangeErr {
            get {
                return ResourceManager.GetString("gradRangeErr", resourceCulture);
            }
        }
        
        public static string grageCountRande1To15 {
            get {
                return ResourceManager.GetString("grageCountRande1To15", resourceCulture);
            }
        }
        
        public static string graph {
            get {
                return ResourceManager.GetString("graph", resourceCulture);
            }
        }
        
        public static string graphh {
            get {
                return ResourceManager.GetString("graphh", resourceCulture);
            }
        }
        
        public static string graphSaveAs {
            get {
                return ResourceManager.GetString("graphSaveAs", resourceCulture);
            }
        }
        
        public static string graphSet {
            get {
                return ResourceManager.GetString("graphSet", resourceCulture);
            }
        }
        
        public static string GraphSheetName {
            get {
                return ResourceManager.GetString("GraphSheetName", resourceCulture);
            }
        }
        
        public static string graphShow {
            get {
                return ResourceManager.GetString("graphShow", resourceCulture);
            }
        }
        
        public static string GraphType {
            get {
                return ResourceManager.GetString("GraphType", resourceCulture);
            }
        }
        
        public static string GratingStatus {
            get {
                return ResourceManager.GetString("GratingStatus", resourceCulture);
            }
        }
        
        public static string Greenlight {
            get {
                return ResourceManager.GetString("Greenlight", resourceCulture);
            }
        }
        
        public static string GridWndText2 {
            get {
                return ResourceManager.GetString("GridWndText2", resourceCulture);
            }
        }
        
        public static string GridWndText3 {
            get {
                return ResourceManager.GetString("GridWndText3", resourceCulture);
            }
        }
        
        public static string grobleType {
            get {
                return ResourceManager.GetString("grobleType", resourceCulture);
            }
        }
        
        public static string grobleVarant {
            get {
                return ResourceManager.GetString("grobleVarant", resourceCulture);
            }
        }
        
        public static string grobleVarantName {
            get {
                return ResourceManager.GetString("grobleVarantName", resourceCulture);
            }
        }
        
        public static string group {
            get {
                return ResourceManager.GetString("group", resourceCulture);
            }
        }
        
        public static string groupComple {
            get {
                return ResourceManager.GetString("groupComple", resourceCulture);
            }
        }
        
        public static string groupCountToMuch {
            get {
                return ResourceManager.GetString("groupCountToMuch", resourceCulture);
            }
        }
        
        public static string groupName {
            get {
                return ResourceManager.GetString("groupName", resourceCulture);
            }
        }
        
        public static string GroupNumber {
            get {
                return ResourceManager.GetString("GroupNumber", resourceCulture);
            }
        }
        
        public static string groups {
            get {
                return ResourceManager.GetString("groups", resourceCulture);
            }
        }
        
        public static string guidBuildTime {
            get {
                return ResourceManager.GetString("guidBuildTime", resourceCulture);
            }
        }
        
        public static string guidRepeat {
            get {
                return ResourceManager.GetString("guidRepeat", resourceCulture);
            }
        }
        
        public static string GuidTime {
            get {
                return ResourceManager.GetString("GuidTime", resourceCulture);
            }
        }
        
        public static string GUIModule {
            get {
                return ResourceManager.GetString("GUIModule", resourceCulture);
            }
        }
        
        public static string handtonext {
            get {
                return ResourceManager.GetString("handtonext", resourceCulture);
            }
        }
        
        public static string HandTool {
            get {
                return ResourceManager.GetString("HandTool", resourceCulture);
            }
        }
        
        public static string hardwareOverheat {
            get {
                return ResourceManager.GetString("hardwareOverheat", resourceCulture);
            }
        }
        
        public static string HardwareVer {
            get {
                return ResourceManager.GetString("HardwareVer", resourceCulture);
            }
        }
        
        public static string Have {
            get {
                return ResourceManager.GetString("Have", resourceCulture);
            }
        }
        
        public static string haveAccount {
            get {
                return ResourceManager.GetString("haveAccount", resourceCulture);
            }
        }
        
        public static string HaveAlarm {
            get {
                return ResourceManager.GetString("HaveAlarm", resourceCulture);
            }
        }
        
        public static string haveChlCheck {
            get {
                return ResourceManager.GetString("haveChlCheck", resourceCulture);
            }
        }
        
        public static string HaveFireAlarm {
            get {
                return ResourceManager.GetString("HaveFireAlarm", resourceCulture);
            }
        }
        
        public static string haveHeartBeat {
            get {
                return ResourceManager.GetString("haveHeartBeat", resourceCulture);
            }
        }
        
        public static string HaveMaterialStartCheck {
            get {
                return ResourceManager.GetString("HaveMaterialStartCheck", resourceCulture);
            }
        }
        
        public static string HaveNot {
            get {
                return ResourceManager.GetString("HaveNot", resourceCulture);
            }
        }
        
        public static string haventSetProcessType {
            get {
                return ResourceManager.GetString("haventSetProcessType", resourceCulture);
            }
        }
        
        public static string HaveOtherProg {
            get {
                return ResourceManager.GetString("HaveOtherProg", resourceCulture);
            }
        }
        
        public static string HaveOtherProgHasClosed {
            get {
                return ResourceManager.GetString("HaveOtherProgHasClosed", resourceCulture);
            }
        }
        
        public static string HavePause {
            get {
                return ResourceManager.GetString("HavePause", resourceCulture);
            }
        }
        
        public static string HaveRequest {
            get {
                return ResourceManager.GetString("HaveRequest", resourceCulture);
            }
        }
        
        public static string HaveSignal {
            get {
                return ResourceManager.GetString("HaveSignal", resourceCulture);
            }
        }
        
        public static string haveStop {
            get {
                return ResourceManager.GetString("haveStop", resourceCulture);
            }
        }
        
        public static string HaveTransplan {
            get {
                return ResourceManager.GetString("HaveTransplan", resourceCulture);
            }
        }
        
        public static string HaveTransplan1 {
            get {
                return ResourceManager.GetString("HaveTransplan1", resourceCulture);
            }
        }
        
        public static string HaveTransplan2 {
            get {
                return ResourceManager.GetString("HaveTransplan2", resourceCulture);
            }
        }
        
        public static string HaveTransplan3 {
            get {
                return ResourceManager.GetString("HaveTransplan3", resourceCulture);
            }
        }
        
        public static string HCOracleUpChlTip1 {
            get {
                return ResourceManager.GetString("HCOracleUpChlTip1", resourceCulture);
            }
        }
        
        public static string HCOracleUpChlTip2 {
            get {
                return ResourceManager.GetString("HCOracleUpChlTip2", resourceCulture);
            }
        }
        
        public static string HCOracleUpChlTip3 {
            get {
                return ResourceManager.GetString("HCOracleUpChlTip3", resourceCulture);
            }
        }
        
        public static string HCReport {
            get {
                return ResourceManager.GetString("HCReport", resourceCulture);
            }
        }
        
        public static string HeadFileBreakdown {
            get {
                return ResourceManager.GetString("HeadFileBreakdown", resourceCulture);
            }
        }
        
        public static string heart3s {
            get {
                return ResourceManager.GetString("heart3s", resourceCulture);
            }
        }
        
        public static string heart3to600 {
            get {
                return ResourceManager.GetString("heart3to600", resourceCulture);
            }
        }
        
        public static string heartBeat {
            get {
                return ResourceManager.GetString("heartBeat", resourceCulture);
            }
        }
        
        public static string HeartbeatPack {
            get {
                return ResourceManager.GetString("HeartbeatPack", resourceCulture);
            }
        }
        
        public static string heartSelect {
            get {
                return ResourceManager.GetString("heartSelect", resourceCulture);
            }
        }
        
        public static string heatPipeOverheat {
            get {
                return ResourceManager.GetString("heatPipeOverheat", resourceCulture);
            }
        }
        
        public static string HeightGaugeMap {
            get {
                return ResourceManager.GetString("HeightGaugeMap", resourceCulture);
            }
        }
        
        public static string HeightGuageIndex {
            get {
                return ResourceManager.GetString("HeightGuageIndex", resourceCulture);
            }
        }
        
        public static string HeightGuageList {
            get {
                return ResourceManager.GetString("HeightGuageList", resourceCulture);
            }
        }
        
        public static string help {
            get {
                return ResourceManager.GetString("help", resourceCulture);
            }
        }
        
        public static string helpfile {
            get {
                return ResourceManager.GetString("helpfile", resourceCulture);
            }
        }
        
        public static string HengXiangHeaderSet {
            get {
                return ResourceManager.GetString("HengXiangHeaderSet", resourceCulture);
            }
        }
        
        public static string HexagonHollow {
            get {
                return ResourceManager.GetString("HexagonHollow", resourceCulture);
            }
        }
        
        public static string HexagonSolid {
            get {
                return ResourceManager.GetString("HexagonSolid", resourceCulture);
            }
        }
        
        public static string hide {
            get {
                return ResourceManager.GetString("hide", resourceCulture);
            }
        }
        
        public static string HideAll {
            get {
                return ResourceManager.GetString("HideAll", resourceCulture);
            }
        }
        
        public static string hideChar {
            get {
                return ResourceManager.GetString("hideChar", resourceCulture);
            }
        }
        
        public static string hideCtrlStepID {
            get {
                return ResourceManager.GetString("hideCtrlStepID", resourceCulture);
            }
        }
        
        public static string HideGlobalPrtNoLocalSvr {
            get {
                return ResourceManager.GetString("HideGlobalPrtNoLocalSvr", resourceCulture);
            }
        }
        
        public static string hideOtherCurve {
            get {
                return ResourceManager.GetString("hideOtherCurve", resourceCulture);
            }
        }
        
        public static string hideOutput {
            get {
                return ResourceManager.GetString("hideOutput", resourceCulture);
            }
        }
        
        public static string HideOutputBarArea {
            get {
                return ResourceManager.GetString("HideOutputBarArea", resourceCulture);
            }
        }
        
        public static string hideRealDev {
            get {
                return ResourceManager.GetString("hideRealDev", resourceCulture);
            }
        }
        
        public static string hideSameStepID {
            get {
                return ResourceManager.GetString("hideSameStepID", resourceCulture);
            }
        }
        
        public static string hideSameStepType {
            get {
                return ResourceManager.GetString("hideSameStepType", resourceCulture);
            }
        }
        
        public static string HideUnitIDInBigSmall {
            get {
                return ResourceManager.GetString("HideUnitIDInBigSmall", resourceCulture);
            }
        }
        
        public static string HideUnitIDInMain {
            get {
                return ResourceManager.GetString("HideUnitIDInMain", resourceCulture);
            }
        }
        
        public static string HIGH_FAIL_AC {
            get {
                return ResourceManager.GetString("HIGH_FAIL_AC", resourceCulture);
            }
        }
        
        public static string HIGH_FAIL_DC {
            get {
                return ResourceManager.GetString("HIGH_FAIL_DC", resourceCulture);
            }
        }
        
        public static string HIGH_FAIL_GC {
            get {
                return ResourceManager.GetString("HIGH_FAIL_GC", resourceCulture);
            }
        }
        
        public static string HIGH_FAIL_IR {
            get {
                return ResourceManager.GetString("HIGH_FAIL_IR", resourceCulture);
            }
        }
        
        public static string HighEndValue {
            get {
                return ResourceManager.GetString("HighEndValue", resourceCulture);
            }
        }
        
        public static string highGroup {
            get {
                return ResourceManager.GetString("highGroup", resourceCulture);
            }
        }
        
        public static string HighLoadProtectionParameters_DefaultPath {
            get {
                return ResourceManager.GetString("HighLoadProtectionParameters_DefaultPath", resourceCulture);
            }
        }
        
        public static string HighLoadProtectionParameterSpecifiesThePath_ {
            get {
                return ResourceManager.GetString("HighLoadProtectionParameterSpecifiesThePath_", resourceCulture);
            }
        }
        
        public static string HighPoint {
            get {
                return ResourceManager.GetString("HighPoint", resourceCulture);
            }
        }
        
        public static string HighPrecision {
            get {
                return ResourceManager.GetString("HighPrecision", resourceCulture);
            }
        }
        
        public static string highPrt {
            get {
                return ResourceManager.GetString("highPrt", resourceCulture);
            }
        }
        
        public static string highVacuum {
            get {
                return ResourceManager.GetString("highVacuum", resourceCulture);
            }
        }
        
        public static string HighVacuum_Left {
            get {
                return ResourceManager.GetString("HighVacuum_Left", resourceCulture);
            }
        }
        
        public static string HighVacuum_Right {
            get {
                return ResourceManager.GetString("HighVacuum_Right", resourceCulture);
            }
        }
        
        public static string highVacuumAlreadyClose {
            get {
                return ResourceManager.GetString("highVacuumAlreadyClose", resourceCulture);
            }
        }
        
        public static string highVacuumAlreadyOpen {
            get {
                return ResourceManager.GetString("highVacuumAlreadyOpen", resourceCulture);
            }
        }
        
        public static string highVacuumPressureRange {
            get {
                return ResourceManager.GetString("highVacuumPressureRange", resourceCulture);
            }
        }
        
        public static string highVacuumWhenUp {
            get {
                return ResourceManager.GetString("highVacuumWhenUp", resourceCulture);
            }
        }
        
        public static string HighVolt1Closed {
            get {
                return ResourceManager.GetString("HighVolt1Closed", resourceCulture);
            }
        }
        
        public static string HighVolt2Closed {
            get {
                return ResourceManager.GetString("HighVolt2Closed", resourceCulture);
            }
        }
        
        public static string highVoltSwitch {
            get {
                return ResourceManager.GetString("highVoltSwitch", resourceCulture);
            }
        }
        
        public static string HipotMeter {
            get {
                return ResourceManager.GetString("HipotMeter", resourceCulture);
            }
        }
        
        public static string HipotMeterIP {
            get {
                return ResourceManager.GetString("HipotMeterIP", resourceCulture);
            }
        }
        
        public static string HipotMeterPort {
            get {
                return ResourceManager.GetString("HipotMeterPort", resourceCulture);
            }
        }
        
        public static string HIPOTNNP1 {
            get {
                return ResourceManager.GetString("HIPOTNNP1", resourceCulture);
            }
        }
        
        public static string HIPOTNNP2 {
            get {
                return ResourceManager.GetString("HIPOTNNP2", resourceCulture);
            }
        }
        
        public static string HIPOTNPP1 {
            get {
                return ResourceManager.GetString("HIPOTNPP1", resourceCulture);
            }
        }
        
        public static string HIPOTNPP2 {
            get {
                return ResourceManager.GetString("HIPOTNPP2", resourceCulture);
            }
        }
        
        public static string HIPOTPNN1 {
            get {
                return ResourceManager.GetString("HIPOTPNN1", resourceCulture);
            }
        }
        
        public static string HIPOTPNN2 {
            get {
                return ResourceManager.GetString("HIPOTPNN2", resourceCulture);
            }
        }
        
        public static string HIPOTPPN1 {
            get {
                return ResourceManager.GetString("HIPOTPPN1", resourceCulture);
            }
        }
        
        public static string HIPOTPPN2 {
            get {
                return ResourceManager.GetString("HIPOTPPN2", resourceCulture);
            }
        }
        
        public static string HipotTestProgram {
            get {
                return ResourceManager.GetString("HipotTestProgram", resourceCulture);
            }
        }
        
        public static string HisBarcodeRepeat {
            get {
                return ResourceManager.GetString("HisBarcodeRepeat", resourceCulture);
            }
        }
    }
}
