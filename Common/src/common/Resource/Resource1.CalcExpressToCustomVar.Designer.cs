namespace Common.Resource {
    public partial class Resource1 {
        
        public static string CalcExpressOperandTooMany {
            get {
                return ResourceManager.GetString("CalcExpressOperandTooMany", resourceCulture);
            }
        }
        
        public static string CalculateCapScatter {
            get {
                return ResourceManager.GetString("CalculateCapScatter", resourceCulture);
            }
        }
        
        public static string CalculateKBValue {
            get {
                return ResourceManager.GetString("CalculateKBValue", resourceCulture);
            }
        }
        
        public static string CalculationComplete {
            get {
                return ResourceManager.GetString("CalculationComplete", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat1 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat1", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat10 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat10", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat11 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat11", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat12 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat12", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat13 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat13", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat14 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat14", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat15 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat15", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat16 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat16", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat17 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat17", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat18 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat18", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat19 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat19", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat2 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat2", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat20 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat20", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat21 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat21", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat22 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat22", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat23 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat23", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat24 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat24", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat3 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat3", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat4 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat4", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat5 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat5", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat6 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat6", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat7 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat7", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat8 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat8", resourceCulture);
            }
        }
        
        public static string caliCmdTipFormat9 {
            get {
                return ResourceManager.GetString("caliCmdTipFormat9", resourceCulture);
            }
        }
        
        public static string CaliConfigLoadingIniSpecialProcessingNameUnhandledException {
            get {
                return ResourceManager.GetString("CaliConfigLoadingIniSpecialProcessingNameUnhandledException", resourceCulture);
            }
        }
        
        public static string CaliConfigSaveIniSpecialProcessingNameUnhandledException {
            get {
                return ResourceManager.GetString("CaliConfigSaveIniSpecialProcessingNameUnhandledException", resourceCulture);
            }
        }
        
        public static string CaliErpLoginFail {
            get {
                return ResourceManager.GetString("CaliErpLoginFail", resourceCulture);
            }
        }
        
        public static string CaliModeGiveUpCalculation {
            get {
                return ResourceManager.GetString("CaliModeGiveUpCalculation", resourceCulture);
            }
        }
        
        public static string CaliModeValueExceeds5GiveUpCalcul {
            get {
                return ResourceManager.GetString("CaliModeValueExceeds5GiveUpCalcul", resourceCulture);
            }
        }
        
        public static string CaliSegmChlsLowerComputerIs0 {
            get {
                return ResourceManager.GetString("CaliSegmChlsLowerComputerIs0", resourceCulture);
            }
        }
        
        public static string CaliTaskComSentTip1 {
            get {
                return ResourceManager.GetString("CaliTaskComSentTip1", resourceCulture);
            }
        }
        
        public static string CaliTaskComSentTip2 {
            get {
                return ResourceManager.GetString("CaliTaskComSentTip2", resourceCulture);
            }
        }
        
        public static string CaliTaskComSentTip3 {
            get {
                return ResourceManager.GetString("CaliTaskComSentTip3", resourceCulture);
            }
        }
        
        public static string CaliTaskComSentTip4 {
            get {
                return ResourceManager.GetString("CaliTaskComSentTip4", resourceCulture);
            }
        }
        
        public static string CaliTaskComSentTip5 {
            get {
                return ResourceManager.GetString("CaliTaskComSentTip5", resourceCulture);
            }
        }
        
        public static string CaliTaskComSentTip6 {
            get {
                return ResourceManager.GetString("CaliTaskComSentTip6", resourceCulture);
            }
        }
        
        public static string CaliUploading {
            get {
                return ResourceManager.GetString("CaliUploading", resourceCulture);
            }
        }
        
        public static string CanDataFrameCount {
            get {
                return ResourceManager.GetString("CanDataFrameCount", resourceCulture);
            }
        }
        
        public static string canNotEmpty {
            get {
                return ResourceManager.GetString("canNotEmpty", resourceCulture);
            }
        }
        
        public static string canNotNegative {
            get {
                return ResourceManager.GetString("canNotNegative", resourceCulture);
            }
        }
        
        public static string cannotsavefile {
            get {
                return ResourceManager.GetString("cannotsavefile", resourceCulture);
            }
        }
        
        public static string cannotVerUpgrate {
            get {
                return ResourceManager.GetString("cannotVerUpgrate", resourceCulture);
            }
        }
        
        public static string canNotZero {
            get {
                return ResourceManager.GetString("canNotZero", resourceCulture);
            }
        }
        
        public static string CanotUpgradeToVer {
            get {
                return ResourceManager.GetString("CanotUpgradeToVer", resourceCulture);
            }
        }
        
        public static string CanPort {
            get {
                return ResourceManager.GetString("CanPort", resourceCulture);
            }
        }
        
        public static string aldetorCellCheckInterfaceCallTip1 {
            get {
                return ResourceManager.GetString("aldetorCellCheckInterfaceCallTip1", resourceCulture);
            }
        }
        
        public static string aldetorCellCheckInterfaceCallTip2 {
            get {
                return ResourceManager.GetString("aldetorCellCheckInterfaceCallTip2", resourceCulture);
            }
        }
        
        public static string AldeTorMes1Send1 {
            get {
                return ResourceManager.GetString("AldeTorMes1Send1", resourceCulture);
            }
        }
        
        public static string AldeTorMes1Send2 {
            get {
                return ResourceManager.GetString("AldeTorMes1Send2", resourceCulture);
            }
        }
        
        public static string AldeTorMes1Send3 {
            get {
                return ResourceManager.GetString("AldeTorMes1Send3", resourceCulture);
            }
        }
        
        public static string cell_resultErr {
            get {
                return ResourceManager.GetString("cell_resultErr", resourceCulture);
            }
        }
        
        public static string CellAlarmLineEmpty {
            get {
                return ResourceManager.GetString("CellAlarmLineEmpty", resourceCulture);
            }
        }
        
        public static string cellErrCountTopFormat {
            get {
                return ResourceManager.GetString("cellErrCountTopFormat", resourceCulture);
            }
        }
        
        public static string cellTrayinInfo {
            get {
                return ResourceManager.GetString("cellTrayinInfo", resourceCulture);
            }
        }
        
        public static string Cellvalidationfailed {
            get {
                return ResourceManager.GetString("Cellvalidationfailed", resourceCulture);
            }
        }
        
        public static string ChangDevError {
            get {
                return ResourceManager.GetString("ChangDevError", resourceCulture);
            }
        }
        
        public static string ChangeAdapterFileFail {
            get {
                return ResourceManager.GetString("ChangeAdapterFileFail", resourceCulture);
            }
        }
        
        public static string ChangeTempBoxFileFail {
            get {
                return ResourceManager.GetString("ChangeTempBoxFileFail", resourceCulture);
            }
        }
        
        public static string channeldatafail {
            get {
                return ResourceManager.GetString("channeldatafail", resourceCulture);
            }
        }
        
        public static string ChannelFailedToObtainAdjustmentInformation {
            get {
                return ResourceManager.GetString("ChannelFailedToObtainAdjustmentInformation", resourceCulture);
            }
        }
        
        public static string ChannelFailedToSendLowVoltageChargeCommandToTheDevice {
            get {
                return ResourceManager.GetString("ChannelFailedToSendLowVoltageChargeCommandToTheDevice", resourceCulture);
            }
        }
        
        public static string ChannelFailedToSetTheTrimTime {
            get {
                return ResourceManager.GetString("ChannelFailedToSetTheTrimTime", resourceCulture);
            }
        }
        
        public static string ChannelFailedToWriteKbValue {
            get {
                return ResourceManager.GetString("ChannelFailedToWriteKbValue", resourceCulture);
            }
        }
        
        public static string ChannelGetAdjustmentInformation {
            get {
                return ResourceManager.GetString("ChannelGetAdjustmentInformation", resourceCulture);
            }
        }
        
        public static string Channelqueryno {
            get {
                return ResourceManager.GetString("Channelqueryno", resourceCulture);
            }
        }
        
        public static string Channelrecordexport {
            get {
                return ResourceManager.GetString("Channelrecordexport", resourceCulture);
            }
        }
        
        public static string channelresetstep {
            get {
                return ResourceManager.GetString("channelresetstep", resourceCulture);
            }
        }
        
        public static string ChannelSendALowVoltageChargingCommandToTheDevice {
            get {
                return ResourceManager.GetString("ChannelSendALowVoltageChargingCommandToTheDevice", resourceCulture);
            }
        }
        
        public static string ChannelSendASmallChargeCurrentCommandToTheDevice {
            get {
                return ResourceManager.GetString("ChannelSendASmallChargeCurrentCommandToTheDevice", resourceCulture);
            }
        }
        
        public static string ChannelSendASmallDischargeCurrentCommandToTheDevice {
            get {
                return ResourceManager.GetString("ChannelSendASmallDischargeCurrentCommandToTheDevice", resourceCulture);
            }
        }
        
        public static string ChannelSetTrimTime {
            get {
                return ResourceManager.GetString("ChannelSetTrimTime", resourceCulture);
            }
        }
        
        public static string channelstartstep {
            get {
                return ResourceManager.GetString("channelstartstep", resourceCulture);
            }
        }
        
        public static string channelStatusNoClearedMapping {
            get {
                return ResourceManager.GetString("channelStatusNoClearedMapping", resourceCulture);
            }
        }
        
        public static string channelStatusstatenull {
            get {
                return ResourceManager.GetString("channelStatusstatenull", resourceCulture);
            }
        }
        
        public static string channelstepcomplete {
            get {
                return ResourceManager.GetString("channelstepcomplete", resourceCulture);
            }
        }
        
        public static string ChannelWriteKBValue {
            get {
                return ResourceManager.GetString("ChannelWriteKBValue", resourceCulture);
            }
        }
        
        public static string chargeMOSfail {
            get {
                return ResourceManager.GetString("chargeMOSfail", resourceCulture);
            }
        }
        
        public static string chargesuccess {
            get {
                return ResourceManager.GetString("chargesuccess", resourceCulture);
            }
        }
        
        public static string checkChlFinishExportAsk {
            get {
                return ResourceManager.GetString("checkChlFinishExportAsk", resourceCulture);
            }
        }
        
        public static string CheckFailedToUploadSingleChannelDataChannelAcquisitionFaledTestId {
            get {
                return ResourceManager.GetString("CheckFailedToUploadSingleChannelDataChannelAcquisitionFaledTestId", resourceCulture);
            }
        }
        
        public static string CheckFailedToUploadSingleChannelDataChannelDoesNotExist {
            get {
                return ResourceManager.GetString("CheckFailedToUploadSingleChannelDataChannelDoesNotExist", resourceCulture);
            }
        }
        
        public static string checkFileFinish {
            get {
                return ResourceManager.GetString("checkFileFinish", resourceCulture);
            }
        }
        
        public static string Checkstatementfail {
            get {
                return ResourceManager.GetString("Checkstatementfail", resourceCulture);
            }
        }
        
        public static string checkStepFileNameFailTip {
            get {
                return ResourceManager.GetString("checkStepFileNameFailTip", resourceCulture);
            }
        }
        
        public static string chgTempMax {
            get {
                return ResourceManager.GetString("chgTempMax", resourceCulture);
            }
        }
        
        public static string chgTempMin {
            get {
                return ResourceManager.GetString("chgTempMin", resourceCulture);
            }
        }
        
        public static string ChlAdapterGuidEmpty {
            get {
                return ResourceManager.GetString("ChlAdapterGuidEmpty", resourceCulture);
            }
        }
        
        public static string ChlAdapterMapUnequal {
            get {
                return ResourceManager.GetString("ChlAdapterMapUnequal", resourceCulture);
            }
        }
        
        public static string ChlAlarmLineEmpty {
            get {
                return ResourceManager.GetString("ChlAlarmLineEmpty", resourceCulture);
            }
        }
        
        public static string chlAuxchl {
            get {
                return ResourceManager.GetString("chlAuxchl", resourceCulture);
            }
        }
        
        public static string chlBatTypeEmpty {
            get {
                return ResourceManager.GetString("chlBatTypeEmpty", resourceCulture);
            }
        }
        
        public static string chlBindTempAreaIndexNotExist {
            get {
                return ResourceManager.GetString("chlBindTempAreaIndexNotExist", resourceCulture);
            }
        }
        
        public static string chlBindTempAreaIndexNotRight {
            get {
                return ResourceManager.GetString("chlBindTempAreaIndexNotRight", resourceCulture);
            }
        }
        
        public static string chlCali {
            get {
                return ResourceManager.GetString("chlCali", resourceCulture);
            }
        }
        
        public static string chlCaliPreciseExceptFormat {
            get {
                return ResourceManager.GetString("chlCaliPreciseExceptFormat", resourceCulture);
            }
        }
        
        public static string ChlCANMappingGreater1 {
            get {
                return ResourceManager.GetString("ChlCANMappingGreater1", resourceCulture);
            }
        }
        
        public static string chlCanNotStart {
            get {
                return ResourceManager.GetString("chlCanNotStart", resourceCulture);
            }
        }
        
        public static string chlCheckErrTipFormat1 {
            get {
                return ResourceManager.GetString("chlCheckErrTipFormat1", resourceCulture);
            }
        }
        
        public static string chlCheckErrTipFormat2 {
            get {
                return ResourceManager.GetString("chlCheckErrTipFormat2", resourceCulture);
            }
        }
        
        public static string chlCheckErrTipFormat3 {
            get {
                return ResourceManager.GetString("chlCheckErrTipFormat3", resourceCulture);
            }
        }
        
        public static string chlCheckErrTipFormat4 {
            get {
                return ResourceManager.GetString("chlCheckErrTipFormat4", resourceCulture);
            }
        }
        
        public static string chlCheckErrTipFormat5 {
            get {
                return ResourceManager.GetString("chlCheckErrTipFormat5", resourceCulture);
            }
        }
        
        public static string chlCheckErrTipFormat6 {
            get {
                return ResourceManager.GetString("chlCheckErrTipFormat6", resourceCulture);
            }
        }
        
        public static string ChlContinueFailed {
            get {
                return ResourceManager.GetString("ChlContinueFailed", resourceCulture);
            }
        }
        
        public static string chlCreateInFitCtrlStepFail {
            get {
                return ResourceManager.GetString("chlCreateInFitCtrlStepFail", resourceCulture);
            }
        }
        
        public static string chlCreateOutFitCtrlStepFail {
            get {
                return ResourceManager.GetString("chlCreateOutFitCtrlStepFail", resourceCulture);
            }
        }
        
        public static string chlDataEmpty {
            get {
                return ResourceManager.GetString("chlDataEmpty", resourceCulture);
            }
        }
        
        public static string chlDataNotExist {
            get {
                return ResourceManager.GetString("chlDataNotExist", resourceCulture);
            }
        }
        
        public static string chlDataUploadNotComplete {
            get {
                return ResourceManager.GetString("chlDataUploadNotComplete", resourceCulture);
            }
        }
        
        public static string chlDoNotPointCheckTest {
            get {
                return ResourceManager.GetString("chlDoNotPointCheckTest", resourceCulture);
            }
        }
        
        public static string ChlEndCaliEndAdjus {
            get {
                return ResourceManager.GetString("ChlEndCaliEndAdjus", resourceCulture);
            }
        }
        
        public static string chlExportFail {
            get {
                return ResourceManager.GetString("chlExportFail", resourceCulture);
            }
        }
        
        public static string chlExportToDataBase {
            get {
                return ResourceManager.GetString("chlExportToDataBase", resourceCulture);
            }
        }
        
        public static string ChlFailedEnterEndAdjustment {
            get {
                return ResourceManager.GetString("ChlFailedEnterEndAdjustment", resourceCulture);
            }
        }
        
        public static string ChlFailedOccupyEndAdjustment {
            get {
                return ResourceManager.GetString("ChlFailedOccupyEndAdjustment", resourceCulture);
            }
        }
        
        public static string chlGetDcirFailFromNdc {
            get {
                return ResourceManager.GetString("chlGetDcirFailFromNdc", resourceCulture);
            }
        }
        
        public static string chlGetDcirTempFailFormat {
            get {
                return ResourceManager.GetString("chlGetDcirTempFailFormat", resourceCulture);
            }
        }
        
        public static string chlGetNdcPathFailTip {
            get {
                return ResourceManager.GetString("chlGetNdcPathFailTip", resourceCulture);
            }
        }
        
        public static string chlLockedContinue {
            get {
                return ResourceManager.GetString("chlLockedContinue", resourceCulture);
            }
        }
        
        public static string chlMarkNgFormat {
            get {
                return ResourceManager.GetString("chlMarkNgFormat", resourceCulture);
            }
        }
        
        public static string chlNoBarcode {
            get {
                return ResourceManager.GetString("chlNoBarcode", resourceCulture);
            }
        }
        
        public static string ChlNoConnectConvertor {
            get {
                return ResourceManager.GetString("ChlNoConnectConvertor", resourceCulture);
            }
        }
        
        public static string ChlNoData {
            get {
                return ResourceManager.GetString("ChlNoData", resourceCulture);
            }
        }
        
        public static string chlNoSetBusIndex {
            get {
                return ResourceManager.GetString("chlNoSetBusIndex", resourceCulture);
            }
        }
        
        public static string chlNoSetCanID {
            get {
                return ResourceManager.GetString("chlNoSetCanID", resourceCulture);
            }
        }
        
        public static string chlNoSetMsgID {
            get {
                return ResourceManager.GetString("chlNoSetMsgID", resourceCulture);
            }
        }
        
        public static string ChlNotSendAdapterMap {
            get {
                return ResourceManager.GetString("ChlNotSendAdapterMap", resourceCulture);
            }
        }
        
        public static string ChlNotSetCANMapping {
            get {
                return ResourceManager.GetString("ChlNotSetCANMapping", resourceCulture);
            }
        }
        
        public static string ChlNotSetSamplingMapping {
            get {
                return ResourceManager.GetString("ChlNotSetSamplingMapping", resourceCulture);
            }
        }
        
        public static string ChlNumDescTip {
            get {
                return ResourceManager.GetString("ChlNumDescTip", resourceCulture);
            }
        }
        
        public static string chlOffset {
            get {
                return ResourceManager.GetString("chlOffset", resourceCulture);
            }
        }
        
        public static string chlOpenNdcDataFailTip {
            get {
                return ResourceManager.GetString("chlOpenNdcDataFailTip", resourceCulture);
            }
        }
        
        public static string chlOpenNdcFailed {
            get {
                return ResourceManager.GetString("chlOpenNdcFailed", resourceCulture);
            }
        }
        
        public static string chlOpenNdcFileFail {
            get {
                return ResourceManager.GetString("chlOpenNdcFileFail", resourceCulture);
            }
        }
        
        public static string chlPointCheckOk {
            get {
                return ResourceManager.GetString("chlPointCheckOk", resourceCulture);
            }
        }
        
        public static string chlPoorMarking {
            get {
                return ResourceManager.GetString("chlPoorMarking", resourceCulture);
            }
        }
        
        public static string chlPrtReason {
            get {
                return ResourceManager.GetString("chlPrtReason", resourceCulture);
            }
        }
        
        public static string chlPrtReasonTipFormat {
            get {
                return ResourceManager.GetString("chlPrtReasonTipFormat", resourceCulture);
            }
        }
        
        public static string ChlQueryBoxParamFail {
            get {
                return ResourceManager.GetString("ChlQueryBoxParamFail", resourceCulture);
            }
        }
        
        public static string chlRemarkEmptyFormat {
            get {
                return ResourceManager.GetString("chlRemarkEmptyFormat", resourceCulture);
            }
        }
        
        public static string chlRemarkTestIdEmpty {
            get {
                return ResourceManager.GetString("chlRemarkTestIdEmpty", resourceCulture);
            }
        }
        
        public static string chlRemarkTestItemEmpty {
            get {
                return ResourceManager.GetString("chlRemarkTestItemEmpty", resourceCulture);
            }
        }
        
        public static string ChlRunCannotSendConfigFileToConverter {
            get {
                return ResourceManager.GetString("ChlRunCannotSendConfigFileToConverter", resourceCulture);
            }
        }
        
        public static string ChlRunCannotSendConfigFileToOtherConverter {
            get {
                return ResourceManager.GetString("ChlRunCannotSendConfigFileToOtherConverter", resourceCulture);
            }
        }
        
        public static string ChlSamplingMappingCantSetZero {
            get {
                return ResourceManager.GetString("ChlSamplingMappingCantSetZero", resourceCulture);
            }
        }
        
        public static string ChlSetWndShow1 {
            get {
                return ResourceManager.GetString("ChlSetWndShow1", resourceCulture);
            }
        }
        
        public static string ChlShutEndAdjust {
            get {
                return ResourceManager.GetString("ChlShutEndAdjust", resourceCulture);
            }
        }
        
        public static string chlStartExportPointCheckResult {
            get {
                return ResourceManager.GetString("chlStartExportPointCheckResult", resourceCulture);
            }
        }
        
        public static string chlStartTestFail {
            get {
                return ResourceManager.GetString("chlStartTestFail", resourceCulture);
            }
        }
        
        public static string chlStartUploadMesData {
            get {
                return ResourceManager.GetString("chlStartUploadMesData", resourceCulture);
            }
        }
        
        public static string chlTempOutRangeCountOverMaxCellNoStart {
            get {
                return ResourceManager.GetString("chlTempOutRangeCountOverMaxCellNoStart", resourceCulture);
            }
        }
        
        public static string chlVoltOutRangeCountOverMaxCellNoStart {
            get {
                return ResourceManager.GetString("chlVoltOutRangeCountOverMaxCellNoStart", resourceCulture);
            }
        }
        
        public static string chlWorking {
            get {
                return ResourceManager.GetString("chlWorking", resourceCulture);
            }
        }
        
        public static string ChlZaldemexGuidChange {
            get {
                return ResourceManager.GetString("ChlZaldemexGuidChange", resourceCulture);
            }
        }
        
        public static string chlZaldemexOffline {
            get {
                return ResourceManager.GetString("chlZaldemexOffline", resourceCulture);
            }
        }
        
        public static string ClearEERestartSearchAgain {
            get {
                return ResourceManager.GetString("ClearEERestartSearchAgain", resourceCulture);
            }
        }
        
        public static string ClearMesLockErr {
            get {
                return ResourceManager.GetString("ClearMesLockErr", resourceCulture);
            }
        }
        
        public static string ClearPrt {
            get {
                return ResourceManager.GetString("ClearPrt", resourceCulture);
            }
        }
        
        public static string clientVerErr {
            get {
                return ResourceManager.GetString("clientVerErr", resourceCulture);
            }
        }
        
        public static string closeFireDialog {
            get {
                return ResourceManager.GetString("closeFireDialog", resourceCulture);
            }
        }
        
        public static string CodeTheContentIsLessThanTheNumberOfColumns {
            get {
                return ResourceManager.GetString("CodeTheContentIsLessThanTheNumberOfColumns", resourceCulture);
            }
        }
        
        public static string colCanNotLargeThanIV {
            get {
                return ResourceManager.GetString("colCanNotLargeThanIV", resourceCulture);
            }
        }
        
        public static string colErr {
            get {
                return ResourceManager.GetString("colErr", resourceCulture);
            }
        }
        
        public static string comboxnoprogram {
            get {
                return ResourceManager.GetString("comboxnoprogram", resourceCulture);
            }
        }
        
        public static string CommBoxSetBaudFail {
            get {
                return ResourceManager.GetString("CommBoxSetBaudFail", resourceCulture);
            }
        }
        
        public static string CommBoxSetParamRebootFail {
            get {
                return ResourceManager.GetString("CommBoxSetParamRebootFail", resourceCulture);
            }
        }
        
        public static string CompletionCheckFailedChannelChannel0FailedOpenData {
            get {
                return ResourceManager.GetString("CompletionCheckFailedChannelChannel0FailedOpenData", resourceCulture);
            }
        }
        
        public static string CompletionCheckFailedChannelChannel0PathFailedQueryToObtainNdc {
            get {
                return ResourceManager.GetString("CompletionCheckFailedChannelChannel0PathFailedQueryToObtainNdc", resourceCulture);
            }
        }
        
        public static string computerNameNonNormative {
            get {
                return ResourceManager.GetString("computerNameNonNormative", resourceCulture);
            }
        }
        
        public static string ConditionConvertErr {
            get {
                return ResourceManager.GetString("ConditionConvertErr", resourceCulture);
            }
        }
        
        public static string ConditionsErr {
            get {
                return ResourceManager.GetString("ConditionsErr", resourceCulture);
            }
        }
        
        public static string configFileCheckFailed {
            get {
                return ResourceManager.GetString("configFileCheckFailed", resourceCulture);
            }
        }
        
        public static string ConfigMesLogFile1 {
            get {
                return ResourceManager.GetString("ConfigMesLogFile1", resourceCulture);
            }
        }
        
        public static string ConfigMesLogFile2 {
            get {
                return ResourceManager.GetString("ConfigMesLogFile2", resourceCulture);
            }
        }
        
        public static string ConfigUpdateFailFromDbTable {
            get {
                return ResourceManager.GetString("ConfigUpdateFailFromDbTable", resourceCulture);
            }
        }
        
        public static string connect3s {
            get {
                return ResourceManager.GetString("connect3s", resourceCulture);
            }
        }
        
        public static string connectSvrSuccess {
            get {
                return ResourceManager.GetString("connectSvrSuccess", resourceCulture);
            }
        }
        
        public static string consoleInfo {
            get {
                return ResourceManager.GetString("consoleInfo", resourceCulture);
            }
        }
        
        public static string continueFailed {
            get {
                return ResourceManager.GetString("continueFailed", resourceCulture);
            }
        }
        
        public static string ConvertThrowStepExcept {
            get {
                return ResourceManager.GetString("ConvertThrowStepExcept", resourceCulture);
            }
        }
        
        public static string copyFile {
            get {
                return ResourceManager.GetString("copyFile", resourceCulture);
            }
        }
        
        public static string copyToClipBoard {
            get {
                return ResourceManager.GetString("copyToClipBoard", resourceCulture);
            }
        }
        
        public static string CpuRate {
            get {
                return ResourceManager.GetString("CpuRate", resourceCulture);
            }
        }
        
        public static string creartFormDirFailed {
            get {
                return ResourceManager.GetString("creartFormDirFailed", resourceCulture);
            }
        }
        
        public static string createBackupDirFailed {
            get {
                return ResourceManager.GetString("createBackupDirFailed", resourceCulture);
            }
        }
        
        public static string CreateDbTableFailure {
            get {
                return ResourceManager.GetString("CreateDbTableFailure", resourceCulture);
            }
        }
        
        public static string createDBTableFailureFormat {
            get {
                return ResourceManager.GetString("createDBTableFailureFormat", resourceCulture);
            }
        }
        
        public static string createDirFailed {
            get {
                return ResourceManager.GetString("createDirFailed", resourceCulture);
            }
        }
        
        public static string createFileFailed {
            get {
                return ResourceManager.GetString("createFileFailed", resourceCulture);
            }
        }
        
        public static string createProjectFailed {
            get {
                return ResourceManager.GetString("createProjectFailed", resourceCulture);
            }
        }
        
        public static string createRemoteDirFailed {
            get {
                return ResourceManager.GetString("createRemoteDirFailed", resourceCulture);
            }
        }
        
        public static string createStepErr {
            get {
                return ResourceManager.GetString("createStepErr", resourceCulture);
            }
        }
        
        public static string Createtableauto {
            get {
                return ResourceManager.GetString("Createtableauto", resourceCulture);
            }
        }
        
        public static string Createtableautofail {
            get {
                return ResourceManager.GetString("Createtableautofail", resourceCulture);
            }
        }
        
        public static string creatMysqlBackupDirFailed {
            get {
                return ResourceManager.GetString("creatMysqlBackupDirFailed", resourceCulture);
            }
        }
        
        public static string CsvLoadingProcessStepPath {
            get {
                return ResourceManager.GetString("CsvLoadingProcessStepPath", resourceCulture);
            }
        }
        
        public static string CtrlWaitBatchesStartErr {
            get {
                return ResourceManager.GetString("CtrlWaitBatchesStartErr", resourceCulture);
            }
        }
        
        public static string CurrentComputerNo {
            get {
                return ResourceManager.GetString("CurrentComputerNo", resourceCulture);
            }
        }
        
        public static string currentloginuser {
            get {
                return ResourceManager.GetString("currentloginuser", resourceCulture);
            }
        }
        
        public static string currentOpenedFile {
            get {
                return ResourceManager.GetString("currentOpenedFile", resourceCulture);
            }
        }
        
        public static string currentRecordCount {
            get {
                return ResourceManager.GetString("currentRecordCount", resourceCulture);
            }
        }
        
        public static string CurrentStressTestCycleHasBeen {
            get {
                return ResourceManager.GetString("CurrentStressTestCycleHasBeen", resourceCulture);
            }
        }
        
        public static string CurrPlc {
            get {
                return ResourceManager.GetString("CurrPlc", resourceCulture);
            }
        }
        
        public static string CurrResistanceMeterNotExist {
            get {
                return ResourceManager.GetString("CurrResistanceMeterNotExist", resourceCulture);
            }
        }
        
        public static string currSvrVer {
            get {
                return ResourceManager.GetString("currSvrVer", resourceCulture);
            }
        }
        
        public static string currSvrVerNotSupport {
            get {
                return ResourceManager.GetString("currSvrVerNotSupport", resourceCulture);
            }
        }
        
        public static string curZaldemexAllChlPass {
            get {
                return ResourceManager.GetString("curZaldemexAllChlPass", resourceCulture);
            }
        }
        
        public static string customInfoFormat {
            get {
                return ResourceManager.GetString("customInfoFormat", resourceCulture);
            }
        }
        
        public static string CustomValueIsNotFloat {
            get {
                return ResourceManager.GetString("CustomValueIsNotFloat", resourceCulture);
            }
        }
        
        public static string CustomVarConvertErr {
            get {
                return ResourceManager.GetString("CustomVarConvertErr", resourceCulture);
            }
        }
        
        public static string CustomVarNested {
            get {
                return ResourceManager.GetString("CustomVarNested", resourceCulture);
            }
        }
    }
}
