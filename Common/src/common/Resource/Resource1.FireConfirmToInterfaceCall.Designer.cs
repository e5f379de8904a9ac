namespace Common.Resource {
    public partial class Resource1 {
        
        public static string fireConfirmCloseCount {
            get {
                return ResourceManager.GetString("fireConfirmCloseCount", resourceCulture);
            }
        }
        
        public static string FireDoorUnclosed {
            get {
                return ResourceManager.GetString("FireDoorUnclosed", resourceCulture);
            }
        }
        
        public static string firePlcAddressErr {
            get {
                return ResourceManager.GetString("firePlcAddressErr", resourceCulture);
            }
        }
        
        public static string firstStepCanNotBe {
            get {
                return ResourceManager.GetString("firstStepCanNotBe", resourceCulture);
            }
        }
        
        public static string FixCalculationComplete {
            get {
                return ResourceManager.GetString("FixCalculationComplete", resourceCulture);
            }
        }
        
        public static string fixCallGetLockChlInterfaceResponeInfo {
            get {
                return ResourceManager.GetString("fixCallGetLockChlInterfaceResponeInfo", resourceCulture);
            }
        }
        
        public static string fixCellConfigEmpty {
            get {
                return ResourceManager.GetString("fixCellConfigEmpty", resourceCulture);
            }
        }
        
        public static string FixExistPointCheckNgChl {
            get {
                return ResourceManager.GetString("FixExistPointCheckNgChl", resourceCulture);
            }
        }
        
        public static string FixGenProName {
            get {
                return ResourceManager.GetString("FixGenProName", resourceCulture);
            }
        }
        
        public static string FixIdGreater999 {
            get {
                return ResourceManager.GetString("FixIdGreater999", resourceCulture);
            }
        }
        
        public static string FixIsNorml {
            get {
                return ResourceManager.GetString("FixIsNorml", resourceCulture);
            }
        }
        
        public static string FixMaintenanceReasion {
            get {
                return ResourceManager.GetString("FixMaintenanceReasion", resourceCulture);
            }
        }
        
        public static string fixManualExport {
            get {
                return ResourceManager.GetString("fixManualExport", resourceCulture);
            }
        }
        
        public static string fixManualExportSuccess {
            get {
                return ResourceManager.GetString("fixManualExportSuccess", resourceCulture);
            }
        }
        
        public static string fixNotFinishFlagTip {
            get {
                return ResourceManager.GetString("fixNotFinishFlagTip", resourceCulture);
            }
        }
        
        public static string FixNotInStatusCannotContinue {
            get {
                return ResourceManager.GetString("FixNotInStatusCannotContinue", resourceCulture);
            }
        }
        
        public static string fixReceiveTrayinNotice {
            get {
                return ResourceManager.GetString("fixReceiveTrayinNotice", resourceCulture);
            }
        }
        
        public static string fixSendFireStopCmd {
            get {
                return ResourceManager.GetString("fixSendFireStopCmd", resourceCulture);
            }
        }
        
        public static string fixTrayinInfoEmpty {
            get {
                return ResourceManager.GetString("fixTrayinInfoEmpty", resourceCulture);
            }
        }
        
        public static string fixUploadFailed {
            get {
                return ResourceManager.GetString("fixUploadFailed", resourceCulture);
            }
        }
        
        public static string fixUploadFailedReasion {
            get {
                return ResourceManager.GetString("fixUploadFailedReasion", resourceCulture);
            }
        }
        
        public static string fixValidAuxEmptyFormat {
            get {
                return ResourceManager.GetString("fixValidAuxEmptyFormat", resourceCulture);
            }
        }
        
        public static string fixValidChlNotIntFormat {
            get {
                return ResourceManager.GetString("fixValidChlNotIntFormat", resourceCulture);
            }
        }
        
        public static string fixGarvimexAllowTrayin {
            get {
                return ResourceManager.GetString("fixGarvimexAllowTrayin", resourceCulture);
            }
        }
        
        public static string floorIdOverLimit {
            get {
                return ResourceManager.GetString("floorIdOverLimit", resourceCulture);
            }
        }
        
        public static string floorShieldNoStart {
            get {
                return ResourceManager.GetString("floorShieldNoStart", resourceCulture);
            }
        }
        
        public static string flowExist {
            get {
                return ResourceManager.GetString("flowExist", resourceCulture);
            }
        }
        
        public static string FlowRate {
            get {
                return ResourceManager.GetString("FlowRate", resourceCulture);
            }
        }
        
        public static string fontSize {
            get {
                return ResourceManager.GetString("fontSize", resourceCulture);
            }
        }
        
        public static string forbidStartAsk {
            get {
                return ResourceManager.GetString("forbidStartAsk", resourceCulture);
            }
        }
        
        public static string formatError {
            get {
                return ResourceManager.GetString("formatError", resourceCulture);
            }
        }
        
        public static string formationNameAlreadyUsed {
            get {
                return ResourceManager.GetString("formationNameAlreadyUsed", resourceCulture);
            }
        }
        
        public static string FormationNameCreateFailed {
            get {
                return ResourceManager.GetString("FormationNameCreateFailed", resourceCulture);
            }
        }
        
        public static string formBeginExport {
            get {
                return ResourceManager.GetString("formBeginExport", resourceCulture);
            }
        }
        
        public static string FormNG {
            get {
                return ResourceManager.GetString("FormNG", resourceCulture);
            }
        }
        
        public static string FormNGChl {
            get {
                return ResourceManager.GetString("FormNGChl", resourceCulture);
            }
        }
        
        public static string formNotExistInDB {
            get {
                return ResourceManager.GetString("formNotExistInDB", resourceCulture);
            }
        }
        
        public static string FormPathNotExist {
            get {
                return ResourceManager.GetString("FormPathNotExist", resourceCulture);
            }
        }
        
        public static string FoundNewVersion {
            get {
                return ResourceManager.GetString("FoundNewVersion", resourceCulture);
            }
        }
        
        public static string fromFileGetBarcodeFormat {
            get {
                return ResourceManager.GetString("fromFileGetBarcodeFormat", resourceCulture);
            }
        }
        
        public static string fromMesGetStepFilePathFormat {
            get {
                return ResourceManager.GetString("fromMesGetStepFilePathFormat", resourceCulture);
            }
        }
        
        public static string FTSLocat1Send2 {
            get {
                return ResourceManager.GetString("FTSLocat1Send2", resourceCulture);
            }
        }
        
        public static string FTSLocat1Send3 {
            get {
                return ResourceManager.GetString("FTSLocat1Send3", resourceCulture);
            }
        }
        
        public static string FTW1Send1 {
            get {
                return ResourceManager.GetString("FTW1Send1", resourceCulture);
            }
        }
        
        public static string FTW1Send2 {
            get {
                return ResourceManager.GetString("FTW1Send2", resourceCulture);
            }
        }
        
        public static string FuncArgsCountErr {
            get {
                return ResourceManager.GetString("FuncArgsCountErr", resourceCulture);
            }
        }
        
        public static string GedNdcFileJQDCIRErrCode {
            get {
                return ResourceManager.GetString("GedNdcFileJQDCIRErrCode", resourceCulture);
            }
        }
        
        public static string generalBarcodeFailed {
            get {
                return ResourceManager.GetString("generalBarcodeFailed", resourceCulture);
            }
        }
        
        public static string getAgHighGroupProc {
            get {
                return ResourceManager.GetString("getAgHighGroupProc", resourceCulture);
            }
        }
        
        public static string getAgLowGroupProc {
            get {
                return ResourceManager.GetString("getAgLowGroupProc", resourceCulture);
            }
        }
        
        public static string getalafail {
            get {
                return ResourceManager.GetString("getalafail", resourceCulture);
            }
        }
        
        public static string getalasuccess {
            get {
                return ResourceManager.GetString("getalasuccess", resourceCulture);
            }
        }
        
        public static string GetAllCapTest {
            get {
                return ResourceManager.GetString("GetAllCapTest", resourceCulture);
            }
        }
        
        public static string GetBarcodeFromPlc {
            get {
                return ResourceManager.GetString("GetBarcodeFromPlc", resourceCulture);
            }
        }
        
        public static string GetBarcodeReturnTrayCountIsNot2 {
            get {
                return ResourceManager.GetString("GetBarcodeReturnTrayCountIsNot2", resourceCulture);
            }
        }
        
        public static string GetBarCodeXJTNErr {
            get {
                return ResourceManager.GetString("GetBarCodeXJTNErr", resourceCulture);
            }
        }
        
        public static string GetBarFailedToMes {
            get {
                return ResourceManager.GetString("GetBarFailedToMes", resourceCulture);
            }
        }
        
        public static string getBarocodeFromDB {
            get {
                return ResourceManager.GetString("getBarocodeFromDB", resourceCulture);
            }
        }
        
        public static string getBatteryStartCap {
            get {
                return ResourceManager.GetString("getBatteryStartCap", resourceCulture);
            }
        }
        
        public static string getBMSfail {
            get {
                return ResourceManager.GetString("getBMSfail", resourceCulture);
            }
        }
        
        public static string getBMSsuccess {
            get {
                return ResourceManager.GetString("getBMSsuccess", resourceCulture);
            }
        }
        
        public static string GetCaliFileResp {
            get {
                return ResourceManager.GetString("GetCaliFileResp", resourceCulture);
            }
        }
        
        public static string getCapTimeTip {
            get {
                return ResourceManager.GetString("getCapTimeTip", resourceCulture);
            }
        }
        
        public static string GetChlHisDataFinish {
            get {
                return ResourceManager.GetString("GetChlHisDataFinish", resourceCulture);
            }
        }
        
        public static string getChlStatusExcept {
            get {
                return ResourceManager.GetString("getChlStatusExcept", resourceCulture);
            }
        }
        
        public static string GetChlStepCantGetNdcFile {
            get {
                return ResourceManager.GetString("GetChlStepCantGetNdcFile", resourceCulture);
            }
        }
        
        public static string GetChlStepDataEmpty {
            get {
                return ResourceManager.GetString("GetChlStepDataEmpty", resourceCulture);
            }
        }
        
        public static string GetChlStepOpenNdcFail {
            get {
                return ResourceManager.GetString("GetChlStepOpenNdcFail", resourceCulture);
            }
        }
        
        public static string GetCompleteProcessStep {
            get {
                return ResourceManager.GetString("GetCompleteProcessStep", resourceCulture);
            }
        }
        
        public static string getCOnfigMultZaldemexFail {
            get {
                return ResourceManager.GetString("getCOnfigMultZaldemexFail", resourceCulture);
            }
        }
        
        public static string getcountfail {
            get {
                return ResourceManager.GetString("getcountfail", resourceCulture);
            }
        }
        
        public static string GetDataEnd {
            get {
                return ResourceManager.GetString("GetDataEnd", resourceCulture);
            }
        }
        
        public static string GetDataStart {
            get {
                return ResourceManager.GetString("GetDataStart", resourceCulture);
            }
        }
        
        public static string GetDcirFailedV1 {
            get {
                return ResourceManager.GetString("GetDcirFailedV1", resourceCulture);
            }
        }
        
        public static string GetDcirOffsetFailed {
            get {
                return ResourceManager.GetString("GetDcirOffsetFailed", resourceCulture);
            }
        }
        
        public static string getDispachResult {
            get {
                return ResourceManager.GetString("getDispachResult", resourceCulture);
            }
        }
        
        public static string getFormStepPath {
            get {
                return ResourceManager.GetString("getFormStepPath", resourceCulture);
            }
        }
        
        public static string getGuidDisconnect {
            get {
                return ResourceManager.GetString("getGuidDisconnect", resourceCulture);
            }
        }
        
        public static string getGuidTimeout {
            get {
                return ResourceManager.GetString("getGuidTimeout", resourceCulture);
            }
        }
        
        public static string GetIfBatchID {
            get {
                return ResourceManager.GetString("GetIfBatchID", resourceCulture);
            }
        }
        
        public static string getinformation {
            get {
                return ResourceManager.GetString("getinformation", resourceCulture);
            }
        }
        
        public static string getInvalidChlFromDispatchFormat {
            get {
                return ResourceManager.GetString("getInvalidChlFromDispatchFormat", resourceCulture);
            }
        }
        
        public static string GetListFormByIDParam {
            get {
                return ResourceManager.GetString("GetListFormByIDParam", resourceCulture);
            }
        }
        
        public static string GetMapChlBarcodeErr {
            get {
                return ResourceManager.GetString("GetMapChlBarcodeErr", resourceCulture);
            }
        }
        
        public static string GetMesBatteryInfo {
            get {
                return ResourceManager.GetString("GetMesBatteryInfo", resourceCulture);
            }
        }
        
        public static string getMesStartCap {
            get {
                return ResourceManager.GetString("getMesStartCap", resourceCulture);
            }
        }
        
        public static string getMesStepPath {
            get {
                return ResourceManager.GetString("getMesStepPath", resourceCulture);
            }
        }
        
        public static string GetMeterNull {
            get {
                return ResourceManager.GetString("GetMeterNull", resourceCulture);
            }
        }
        
        public static string getNdcPathErr {
            get {
                return ResourceManager.GetString("getNdcPathErr", resourceCulture);
            }
        }
        
        public static string getNdcPathErr2 {
            get {
                return ResourceManager.GetString("getNdcPathErr2", resourceCulture);
            }
        }
        
        public static string GetNoExportDataChlErr {
            get {
                return ResourceManager.GetString("GetNoExportDataChlErr", resourceCulture);
            }
        }
        
        public static string getOcvVal {
            get {
                return ResourceManager.GetString("getOcvVal", resourceCulture);
            }
        }
        
        public static string getpacksuccess {
            get {
                return ResourceManager.GetString("getpacksuccess", resourceCulture);
            }
        }
        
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
        
        public static string GetPreStepFailed {
            get {
                return ResourceManager.GetString("GetPreStepFailed", resourceCulture);
            }
        }
        
        public static string getPretestBarFailFormat {
            get {
                return ResourceManager.GetString("getPretestBarFailFormat", resourceCulture);
            }
        }
        
        public static string getPretestVoltFailFormat {
            get {
                return ResourceManager.GetString("getPretestVoltFailFormat", resourceCulture);
            }
        }
        
        public static string getProfail {
            get {
                return ResourceManager.GetString("getProfail", resourceCulture);
            }
        }
        
        public static string getProgressStartEndTimeFailed {
            get {
                return ResourceManager.GetString("getProgressStartEndTimeFailed", resourceCulture);
            }
        }
        
        public static string GetResultContinue {
            get {
                return ResourceManager.GetString("GetResultContinue", resourceCulture);
            }
        }
        
        public static string GetResultDiff {
            get {
                return ResourceManager.GetString("GetResultDiff", resourceCulture);
            }
        }
        
        public static string GetResultFailed {
            get {
                return ResourceManager.GetString("GetResultFailed", resourceCulture);
            }
        }
        
        public static string GetResultFromActScanErr {
            get {
                return ResourceManager.GetString("GetResultFromActScanErr", resourceCulture);
            }
        }
        
        public static string GetResultNgCountEmpty {
            get {
                return ResourceManager.GetString("GetResultNgCountEmpty", resourceCulture);
            }
        }
        
        public static string GetResultNotImplement {
            get {
                return ResourceManager.GetString("GetResultNotImplement", resourceCulture);
            }
        }
        
        public static string GetResultRepeat {
            get {
                return ResourceManager.GetString("GetResultRepeat", resourceCulture);
            }
        }
        
        public static string GetResultSame {
            get {
                return ResourceManager.GetString("GetResultSame", resourceCulture);
            }
        }
        
        public static string getRT {
            get {
                return ResourceManager.GetString("getRT", resourceCulture);
            }
        }
        
        public static string GetSchedultResult {
            get {
                return ResourceManager.GetString("GetSchedultResult", resourceCulture);
            }
        }
        
        public static string getSimDisonnect {
            get {
                return ResourceManager.GetString("getSimDisonnect", resourceCulture);
            }
        }
        
        public static string getSimTimeout {
            get {
                return ResourceManager.GetString("getSimTimeout", resourceCulture);
            }
        }
        
        public static string GetSprayInfoExcept {
            get {
                return ResourceManager.GetString("GetSprayInfoExcept", resourceCulture);
            }
        }
        
        public static string GetStepFailFromMes {
            get {
                return ResourceManager.GetString("GetStepFailFromMes", resourceCulture);
            }
        }
        
        public static string getStepLayerEmpty {
            get {
                return ResourceManager.GetString("getStepLayerEmpty", resourceCulture);
            }
        }
        
        public static string getStepLayerFailed {
            get {
                return ResourceManager.GetString("getStepLayerFailed", resourceCulture);
            }
        }
        
        public static string getStepStartTime {
            get {
                return ResourceManager.GetString("getStepStartTime", resourceCulture);
            }
        }
        
        public static string getTableNameSeqFailed {
            get {
                return ResourceManager.GetString("getTableNameSeqFailed", resourceCulture);
            }
        }
        
        public static string getTestTypeFailed {
            get {
                return ResourceManager.GetString("getTestTypeFailed", resourceCulture);
            }
        }
        
        public static string getTestTypeSuccess {
            get {
                return ResourceManager.GetString("getTestTypeSuccess", resourceCulture);
            }
        }
        
        public static string GetTheDeviceIpLocalIpSameNetworkSegmentIsEmpty {
            get {
                return ResourceManager.GetString("GetTheDeviceIpLocalIpSameNetworkSegmentIsEmpty", resourceCulture);
            }
        }
        
        public static string GetToolNull {
            get {
                return ResourceManager.GetString("GetToolNull", resourceCulture);
            }
        }
        
        public static string getTrayFailed {
            get {
                return ResourceManager.GetString("getTrayFailed", resourceCulture);
            }
        }
        
        public static string getTrayInfoFailFormat {
            get {
                return ResourceManager.GetString("getTrayInfoFailFormat", resourceCulture);
            }
        }
        
        public static string GetTrayInfoParam {
            get {
                return ResourceManager.GetString("GetTrayInfoParam", resourceCulture);
            }
        }
        
        public static string getversion {
            get {
                return ResourceManager.GetString("getversion", resourceCulture);
            }
        }
        
        public static string getversionfail {
            get {
                return ResourceManager.GetString("getversionfail", resourceCulture);
            }
        }
        
        public static string GetGarvimexInfoFail {
            get {
                return ResourceManager.GetString("GetGarvimexInfoFail", resourceCulture);
            }
        }
        
        public static string GetGarvimexIpFail {
            get {
                return ResourceManager.GetString("GetGarvimexIpFail", resourceCulture);
            }
        }
        
        public static string globalCnd {
            get {
                return ResourceManager.GetString("globalCnd", resourceCulture);
            }
        }
        
        public static string globalNotSet {
            get {
                return ResourceManager.GetString("globalNotSet", resourceCulture);
            }
        }
        
        public static string globleUserIDRepeat {
            get {
                return ResourceManager.GetString("globleUserIDRepeat", resourceCulture);
            }
        }
        
        public static string gradeCndErr {
            get {
                return ResourceManager.GetString("gradeCndErr", resourceCulture);
            }
        }
        
        public static string gradeUpperLower {
            get {
                return ResourceManager.GetString("gradeUpperLower", resourceCulture);
            }
        }
        
        public static string guidChanged {
            get {
                return ResourceManager.GetString("guidChanged", resourceCulture);
            }
        }
        
        public static string happenErrFormatTip {
            get {
                return ResourceManager.GetString("happenErrFormatTip", resourceCulture);
            }
        }
        
        public static string HasCheckedNGNumberIsEmpty {
            get {
                return ResourceManager.GetString("HasCheckedNGNumberIsEmpty", resourceCulture);
            }
        }
        
        public static string haventSetPostParamWithProcessType {
            get {
                return ResourceManager.GetString("haventSetPostParamWithProcessType", resourceCulture);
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
        
        public static string HCOracleUpChlTip4 {
            get {
                return ResourceManager.GetString("HCOracleUpChlTip4", resourceCulture);
            }
        }
        
        public static string HCOracleUpChlTip5 {
            get {
                return ResourceManager.GetString("HCOracleUpChlTip5", resourceCulture);
            }
        }
        
        public static string HCOracleUpChlTip6 {
            get {
                return ResourceManager.GetString("HCOracleUpChlTip6", resourceCulture);
            }
        }
        
        public static string HCUpChlDataTip1 {
            get {
                return ResourceManager.GetString("HCUpChlDataTip1", resourceCulture);
            }
        }
        
        public static string HCUpChlDataTip2 {
            get {
                return ResourceManager.GetString("HCUpChlDataTip2", resourceCulture);
            }
        }
        
        public static string HCUpChlDataTip3 {
            get {
                return ResourceManager.GetString("HCUpChlDataTip3", resourceCulture);
            }
        }
        
        public static string HCUpChlDataTip4 {
            get {
                return ResourceManager.GetString("HCUpChlDataTip4", resourceCulture);
            }
        }
        
        public static string HCUpChlDataTip5 {
            get {
                return ResourceManager.GetString("HCUpChlDataTip5", resourceCulture);
            }
        }
        
        public static string heightGuageMaped {
            get {
                return ResourceManager.GetString("heightGuageMaped", resourceCulture);
            }
        }
        
        public static string helpFileNotExist {
            get {
                return ResourceManager.GetString("helpFileNotExist", resourceCulture);
            }
        }
        
        public static string HexDec {
            get {
                return ResourceManager.GetString("HexDec", resourceCulture);
            }
        }
        
        public static string highPrtCount {
            get {
                return ResourceManager.GetString("highPrtCount", resourceCulture);
            }
        }
        
        public static string httpTomErrTipFormat1 {
            get {
                return ResourceManager.GetString("httpTomErrTipFormat1", resourceCulture);
            }
        }
        
        public static string httpTomErrTipFormat2 {
            get {
                return ResourceManager.GetString("httpTomErrTipFormat2", resourceCulture);
            }
        }
        
        public static string HZSXSendTip1 {
            get {
                return ResourceManager.GetString("HZSXSendTip1", resourceCulture);
            }
        }
        
        public static string HZSXSendTip2 {
            get {
                return ResourceManager.GetString("HZSXSendTip2", resourceCulture);
            }
        }
        
        public static string IFactory1LogMES1 {
            get {
                return ResourceManager.GetString("IFactory1LogMES1", resourceCulture);
            }
        }
        
        public static string IFactory1LogMES2 {
            get {
                return ResourceManager.GetString("IFactory1LogMES2", resourceCulture);
            }
        }
        
        public static string IFactory1LogMES3 {
            get {
                return ResourceManager.GetString("IFactory1LogMES3", resourceCulture);
            }
        }
        
        public static string IFactory1LogMES4 {
            get {
                return ResourceManager.GetString("IFactory1LogMES4", resourceCulture);
            }
        }
        
        public static string IFactory1Send1 {
            get {
                return ResourceManager.GetString("IFactory1Send1", resourceCulture);
            }
        }
        
        public static string IFactory1Send10 {
            get {
                return ResourceManager.GetString("IFactory1Send10", resourceCulture);
            }
        }
        
        public static string IFactory1Send11 {
            get {
                return ResourceManager.GetString("IFactory1Send11", resourceCulture);
            }
        }
        
        public static string IFactory1Send13 {
            get {
                return ResourceManager.GetString("IFactory1Send13", resourceCulture);
            }
        }
        
        public static string IFactory1Send14 {
            get {
                return ResourceManager.GetString("IFactory1Send14", resourceCulture);
            }
        }
        
        public static string IFactory1Send15 {
            get {
                return ResourceManager.GetString("IFactory1Send15", resourceCulture);
            }
        }
        
        public static string IFactory1Send16 {
            get {
                return ResourceManager.GetString("IFactory1Send16", resourceCulture);
            }
        }
        
        public static string IFactory1Send17 {
            get {
                return ResourceManager.GetString("IFactory1Send17", resourceCulture);
            }
        }
        
        public static string IFactory1Send18 {
            get {
                return ResourceManager.GetString("IFactory1Send18", resourceCulture);
            }
        }
        
        public static string IFactory1Send2 {
            get {
                return ResourceManager.GetString("IFactory1Send2", resourceCulture);
            }
        }
        
        public static string IFactory1Send24 {
            get {
                return ResourceManager.GetString("IFactory1Send24", resourceCulture);
            }
        }
        
        public static string IFactory1Send25 {
            get {
                return ResourceManager.GetString("IFactory1Send25", resourceCulture);
            }
        }
        
        public static string IFactory1Send26 {
            get {
                return ResourceManager.GetString("IFactory1Send26", resourceCulture);
            }
        }
        
        public static string IFactory1Send27 {
            get {
                return ResourceManager.GetString("IFactory1Send27", resourceCulture);
            }
        }
        
        public static string IFactory1Send29 {
            get {
                return ResourceManager.GetString("IFactory1Send29", resourceCulture);
            }
        }
        
        public static string IFactory1Send3 {
            get {
                return ResourceManager.GetString("IFactory1Send3", resourceCulture);
            }
        }
        
        public static string IFactory1Send30 {
            get {
                return ResourceManager.GetString("IFactory1Send30", resourceCulture);
            }
        }
        
        public static string IFactory1Send31 {
            get {
                return ResourceManager.GetString("IFactory1Send31", resourceCulture);
            }
        }
        
        public static string IFactory1Send32 {
            get {
                return ResourceManager.GetString("IFactory1Send32", resourceCulture);
            }
        }
        
        public static string IFactory1Send33 {
            get {
                return ResourceManager.GetString("IFactory1Send33", resourceCulture);
            }
        }
        
        public static string IFactory1Send34 {
            get {
                return ResourceManager.GetString("IFactory1Send34", resourceCulture);
            }
        }
        
        public static string IFactory1Send36 {
            get {
                return ResourceManager.GetString("IFactory1Send36", resourceCulture);
            }
        }
        
        public static string IFactory1Send37 {
            get {
                return ResourceManager.GetString("IFactory1Send37", resourceCulture);
            }
        }
        
        public static string IFactory1Send38 {
            get {
                return ResourceManager.GetString("IFactory1Send38", resourceCulture);
            }
        }
        
        public static string IFactory1Send39 {
            get {
                return ResourceManager.GetString("IFactory1Send39", resourceCulture);
            }
        }
        
        public static string IFactory1Send4 {
            get {
                return ResourceManager.GetString("IFactory1Send4", resourceCulture);
            }
        }
        
        public static string IFactory1Send40 {
            get {
                return ResourceManager.GetString("IFactory1Send40", resourceCulture);
            }
        }
        
        public static string IFactory1Send41 {
            get {
                return ResourceManager.GetString("IFactory1Send41", resourceCulture);
            }
        }
        
        public static string IFactory1Send43 {
            get {
                return ResourceManager.GetString("IFactory1Send43", resourceCulture);
            }
        }
        
        public static string IFactory1Send44 {
            get {
                return ResourceManager.GetString("IFactory1Send44", resourceCulture);
            }
        }
        
        public static string IFactory1Send45 {
            get {
                return ResourceManager.GetString("IFactory1Send45", resourceCulture);
            }
        }
        
        public static string IFactory1Send46 {
            get {
                return ResourceManager.GetString("IFactory1Send46", resourceCulture);
            }
        }
        
        public static string IFactory1Send47 {
            get {
                return ResourceManager.GetString("IFactory1Send47", resourceCulture);
            }
        }
        
        public static string IFactory1Send48 {
            get {
                return ResourceManager.GetString("IFactory1Send48", resourceCulture);
            }
        }
        
        public static string IFactory1Send49 {
            get {
                return ResourceManager.GetString("IFactory1Send49", resourceCulture);
            }
        }
        
        public static string IFactory1Send5 {
            get {
                return ResourceManager.GetString("IFactory1Send5", resourceCulture);
            }
        }
        
        public static string IFactory1Send50 {
            get {
                return ResourceManager.GetString("IFactory1Send50", resourceCulture);
            }
        }
        
        public static string IFactory1Send51 {
            get {
                return ResourceManager.GetString("IFactory1Send51", resourceCulture);
            }
        }
        
        public static string IFactory1Send52 {
            get {
                return ResourceManager.GetString("IFactory1Send52", resourceCulture);
            }
        }
        
        public static string IFactory1Send53 {
            get {
                return ResourceManager.GetString("IFactory1Send53", resourceCulture);
            }
        }
        
        public static string IFactory1Send55 {
            get {
                return ResourceManager.GetString("IFactory1Send55", resourceCulture);
            }
        }
        
        public static string IFactory1Send56 {
            get {
                return ResourceManager.GetString("IFactory1Send56", resourceCulture);
            }
        }
        
        public static string IFactory1Send57 {
            get {
                return ResourceManager.GetString("IFactory1Send57", resourceCulture);
            }
        }
        
        public static string IFactory1Send59 {
            get {
                return ResourceManager.GetString("IFactory1Send59", resourceCulture);
            }
        }
        
        public static string IFactory1Send6 {
            get {
                return ResourceManager.GetString("IFactory1Send6", resourceCulture);
            }
        }
        
        public static string IFactory1Send60 {
            get {
                return ResourceManager.GetString("IFactory1Send60", resourceCulture);
            }
        }
        
        public static string IFactory1Send61 {
            get {
                return ResourceManager.GetString("IFactory1Send61", resourceCulture);
            }
        }
        
        public static string IFactory1Send62 {
            get {
                return ResourceManager.GetString("IFactory1Send62", resourceCulture);
            }
        }
        
        public static string IFactory1Send7 {
            get {
                return ResourceManager.GetString("IFactory1Send7", resourceCulture);
            }
        }
        
        public static string IFactory1Send8 {
            get {
                return ResourceManager.GetString("IFactory1Send8", resourceCulture);
            }
        }
        
        public static string IFactory1Send9 {
            get {
                return ResourceManager.GetString("IFactory1Send9", resourceCulture);
            }
        }
        
        public static string IFactoryConnectFailed {
            get {
                return ResourceManager.GetString("IFactoryConnectFailed", resourceCulture);
            }
        }
        
        public static string ifAuxCountErr {
            get {
                return ResourceManager.GetString("ifAuxCountErr", resourceCulture);
            }
        }
        
        public static string ifCount {
            get {
                return ResourceManager.GetString("ifCount", resourceCulture);
            }
        }
        
        public static string IgnoreFireExcept {
            get {
                return ResourceManager.GetString("IgnoreFireExcept", resourceCulture);
            }
        }
        
        public static string importFailed {
            get {
                return ResourceManager.GetString("importFailed", resourceCulture);
            }
        }
        
        public static string importFile {
            get {
                return ResourceManager.GetString("importFile", resourceCulture);
            }
        }
        
        public static string importRepeat {
            get {
                return ResourceManager.GetString("importRepeat", resourceCulture);
            }
        }
        
        public static string incubatorFaultTipFormat {
            get {
                return ResourceManager.GetString("incubatorFaultTipFormat", resourceCulture);
            }
        }
        
        public static string inputFormatErr {
            get {
                return ResourceManager.GetString("inputFormatErr", resourceCulture);
            }
        }
        
        public static string inputOutofRange {
            get {
                return ResourceManager.GetString("inputOutofRange", resourceCulture);
            }
        }
        
        public static string InsertErr {
            get {
                return ResourceManager.GetString("InsertErr", resourceCulture);
            }
        }
        
        public static string installDirLackFile {
            get {
                return ResourceManager.GetString("installDirLackFile", resourceCulture);
            }
        }
        
        public static string InstallingService {
            get {
                return ResourceManager.GetString("InstallingService", resourceCulture);
            }
        }
        
        public static string InstallServiceFail {
            get {
                return ResourceManager.GetString("InstallServiceFail", resourceCulture);
            }
        }
        
        public static string InstallServicePath {
            get {
                return ResourceManager.GetString("InstallServicePath", resourceCulture);
            }
        }
        
        public static string InstallServiceSuccess {
            get {
                return ResourceManager.GetString("InstallServiceSuccess", resourceCulture);
            }
        }
        
        public static string InsulatAlarmN {
            get {
                return ResourceManager.GetString("InsulatAlarmN", resourceCulture);
            }
        }
        
        public static string InsulatAlarmP {
            get {
                return ResourceManager.GetString("InsulatAlarmP", resourceCulture);
            }
        }
        
        public static string InterfaceCallInfo_ChannelStatusWithObdetecResult {
            get {
                return ResourceManager.GetString("InterfaceCallInfo_ChannelStatusWithObdetecResult", resourceCulture);
            }
        }
    }
}
