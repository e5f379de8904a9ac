namespace Common.Resource {
    public partial class Resource {
        
        public static string CapNomMagL {
            get {
                return ResourceManager.GetString("CapNomMagL", resourceCulture);
            }
        }
        
        public static string CapNoStart {
            get {
                return ResourceManager.GetString("CapNoStart", resourceCulture);
            }
        }
        
        public static string capOrPowEmpty {
            get {
                return ResourceManager.GetString("capOrPowEmpty", resourceCulture);
            }
        }
        
        public static string CapParamUpload {
            get {
                return ResourceManager.GetString("CapParamUpload", resourceCulture);
            }
        }
        
        public static string CapProcessJudge {
            get {
                return ResourceManager.GetString("CapProcessJudge", resourceCulture);
            }
        }
        
        public static string capProgram {
            get {
                return ResourceManager.GetString("capProgram", resourceCulture);
            }
        }
        
        public static string capProgress {
            get {
                return ResourceManager.GetString("capProgress", resourceCulture);
            }
        }
        
        public static string CapPrtTip {
            get {
                return ResourceManager.GetString("CapPrtTip", resourceCulture);
            }
        }
        
        public static string CapRange {
            get {
                return ResourceManager.GetString("CapRange", resourceCulture);
            }
        }
        
        public static string capRate {
            get {
                return ResourceManager.GetString("capRate", resourceCulture);
            }
        }
        
        public static string capRatio {
            get {
                return ResourceManager.GetString("capRatio", resourceCulture);
            }
        }
        
        public static string capRatioH {
            get {
                return ResourceManager.GetString("capRatioH", resourceCulture);
            }
        }
        
        public static string capRatioL {
            get {
                return ResourceManager.GetString("capRatioL", resourceCulture);
            }
        }
        
        public static string CapResult {
            get {
                return ResourceManager.GetString("CapResult", resourceCulture);
            }
        }
        
        public static string CapRetentionRate {
            get {
                return ResourceManager.GetString("CapRetentionRate", resourceCulture);
            }
        }
        
        public static string CapRetentionRateCycle {
            get {
                return ResourceManager.GetString("CapRetentionRateCycle", resourceCulture);
            }
        }
        
        public static string CapScatterPrt {
            get {
                return ResourceManager.GetString("CapScatterPrt", resourceCulture);
            }
        }
        
        public static string capSeparation {
            get {
                return ResourceManager.GetString("capSeparation", resourceCulture);
            }
        }
        
        public static string CapSpec {
            get {
                return ResourceManager.GetString("CapSpec", resourceCulture);
            }
        }
        
        public static string CapSpecCC {
            get {
                return ResourceManager.GetString("CapSpecCC", resourceCulture);
            }
        }
        
        public static string CapSpecDC {
            get {
                return ResourceManager.GetString("CapSpecDC", resourceCulture);
            }
        }
        
        public static string CapStepNG {
            get {
                return ResourceManager.GetString("CapStepNG", resourceCulture);
            }
        }
        
        public static string CapStepNumber {
            get {
                return ResourceManager.GetString("CapStepNumber", resourceCulture);
            }
        }
        
        public static string capStepSaveToMysql {
            get {
                return ResourceManager.GetString("capStepSaveToMysql", resourceCulture);
            }
        }
        
        public static string CapTest {
            get {
                return ResourceManager.GetString("CapTest", resourceCulture);
            }
        }
        
        public static string capUnit {
            get {
                return ResourceManager.GetString("capUnit", resourceCulture);
            }
        }
        
        public static string CapUpperLargeThanLower {
            get {
                return ResourceManager.GetString("CapUpperLargeThanLower", resourceCulture);
            }
        }
        
        public static string CapValue {
            get {
                return ResourceManager.GetString("CapValue", resourceCulture);
            }
        }
        
        public static string capVoltCurve {
            get {
                return ResourceManager.GetString("capVoltCurve", resourceCulture);
            }
        }
        
        public static string CapVoltNG {
            get {
                return ResourceManager.GetString("CapVoltNG", resourceCulture);
            }
        }
        
        public static string CargoColNum {
            get {
                return ResourceManager.GetString("CargoColNum", resourceCulture);
            }
        }
        
        public static string CargoRowNum {
            get {
                return ResourceManager.GetString("CargoRowNum", resourceCulture);
            }
        }
        
        public static string Cascade {
            get {
                return ResourceManager.GetString("Cascade", resourceCulture);
            }
        }
        
        public static string Cataloging {
            get {
                return ResourceManager.GetString("Cataloging", resourceCulture);
            }
        }
        
        public static string CatalogingDevIDNotNorrect {
            get {
                return ResourceManager.GetString("CatalogingDevIDNotNorrect", resourceCulture);
            }
        }
        
        public static string Cathode {
            get {
                return ResourceManager.GetString("Cathode", resourceCulture);
            }
        }
        
        public static string Aldetor10PPMTip1 {
            get {
                return ResourceManager.GetString("Aldetor10PPMTip1", resourceCulture);
            }
        }
        
        public static string Aldetor10PPMTip2 {
            get {
                return ResourceManager.GetString("Aldetor10PPMTip2", resourceCulture);
            }
        }
        
        public static string Aldetor10PPMTip3 {
            get {
                return ResourceManager.GetString("Aldetor10PPMTip3", resourceCulture);
            }
        }
        
        public static string Aldetor10PPMTip4 {
            get {
                return ResourceManager.GetString("Aldetor10PPMTip4", resourceCulture);
            }
        }
        
        public static string Aldetor10PPMTip5 {
            get {
                return ResourceManager.GetString("Aldetor10PPMTip5", resourceCulture);
            }
        }
        
        public static string AldetorCellCheckTip1 {
            get {
                return ResourceManager.GetString("AldetorCellCheckTip1", resourceCulture);
            }
        }
        
        public static string AldetorCellCheckTip2 {
            get {
                return ResourceManager.GetString("AldetorCellCheckTip2", resourceCulture);
            }
        }
        
        public static string AldetorCellCheckTip3 {
            get {
                return ResourceManager.GetString("AldetorCellCheckTip3", resourceCulture);
            }
        }
        
        public static string AldetorCellCheckTip4 {
            get {
                return ResourceManager.GetString("AldetorCellCheckTip4", resourceCulture);
            }
        }
        
        public static string AldetorCellCheckTip5 {
            get {
                return ResourceManager.GetString("AldetorCellCheckTip5", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send1 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send1", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send10 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send10", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send11 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send11", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send12 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send12", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send13 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send13", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send14 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send14", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send15 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send15", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send16 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send16", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send2 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send2", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send3 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send3", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send4 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send4", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send5 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send5", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send6 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send6", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send7 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send7", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send8 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send8", resourceCulture);
            }
        }
        
        public static string AldeTorMes0Send9 {
            get {
                return ResourceManager.GetString("AldeTorMes0Send9", resourceCulture);
            }
        }
        
        public static string Cavity {
            get {
                return ResourceManager.GetString("Cavity", resourceCulture);
            }
        }
        
        public static string CavityNum {
            get {
                return ResourceManager.GetString("CavityNum", resourceCulture);
            }
        }
        
        public static string CC {
            get {
                return ResourceManager.GetString("CC", resourceCulture);
            }
        }
        
        public static string CC_DC {
            get {
                return ResourceManager.GetString("CC_DC", resourceCulture);
            }
        }
        
        public static string CC_DCPortDiffVolt {
            get {
                return ResourceManager.GetString("CC_DCPortDiffVolt", resourceCulture);
            }
        }
        
        public static string CC_DCPortDiffVoltTipCC {
            get {
                return ResourceManager.GetString("CC_DCPortDiffVoltTipCC", resourceCulture);
            }
        }
        
        public static string CC_DCPortDiffVoltTipDC {
            get {
                return ResourceManager.GetString("CC_DCPortDiffVoltTipDC", resourceCulture);
            }
        }
        
        public static string ccap {
            get {
                return ResourceManager.GetString("ccap", resourceCulture);
            }
        }
        
        public static string ccCalc {
            get {
                return ResourceManager.GetString("ccCalc", resourceCulture);
            }
        }
        
        public static string CCChg {
            get {
                return ResourceManager.GetString("CCChg", resourceCulture);
            }
        }
        
        public static string CCChgApplayToCCChg {
            get {
                return ResourceManager.GetString("CCChgApplayToCCChg", resourceCulture);
            }
        }
        
        public static string CCChgCap {
            get {
                return ResourceManager.GetString("CCChgCap", resourceCulture);
            }
        }
        
        public static string CCChgCurrAbsTip {
            get {
                return ResourceManager.GetString("CCChgCurrAbsTip", resourceCulture);
            }
        }
        
        public static string CCChgCurrPercentTip {
            get {
                return ResourceManager.GetString("CCChgCurrPercentTip", resourceCulture);
            }
        }
        
        public static string CCChgCurrTip {
            get {
                return ResourceManager.GetString("CCChgCurrTip", resourceCulture);
            }
        }
        
        public static string CCChgCurrToCVChgCurrLimit {
            get {
                return ResourceManager.GetString("CCChgCurrToCVChgCurrLimit", resourceCulture);
            }
        }
        
        public static string ccchgLargeLess {
            get {
                return ResourceManager.GetString("ccchgLargeLess", resourceCulture);
            }
        }
        
        public static string CCChgOpenBedTip {
            get {
                return ResourceManager.GetString("CCChgOpenBedTip", resourceCulture);
            }
        }
        
        public static string CCChgOutOfVoltprt {
            get {
                return ResourceManager.GetString("CCChgOutOfVoltprt", resourceCulture);
            }
        }
        
        public static string CCChgRatio {
            get {
                return ResourceManager.GetString("CCChgRatio", resourceCulture);
            }
        }
        
        public static string CCChgTime {
            get {
                return ResourceManager.GetString("CCChgTime", resourceCulture);
            }
        }
        
        public static string CCChgTimeTip {
            get {
                return ResourceManager.GetString("CCChgTimeTip", resourceCulture);
            }
        }
        
        public static string CCChgVlotAbnormalPoint {
            get {
                return ResourceManager.GetString("CCChgVlotAbnormalPoint", resourceCulture);
            }
        }
        
        public static string CCChgVlotSuddenDrop {
            get {
                return ResourceManager.GetString("CCChgVlotSuddenDrop", resourceCulture);
            }
        }
        
        public static string CCChgVoltCutoffToCVChgVoltLimit {
            get {
                return ResourceManager.GetString("CCChgVoltCutoffToCVChgVoltLimit", resourceCulture);
            }
        }
        
        public static string CCChgVoltHTip {
            get {
                return ResourceManager.GetString("CCChgVoltHTip", resourceCulture);
            }
        }
        
        public static string CCChgVoltLTip {
            get {
                return ResourceManager.GetString("CCChgVoltLTip", resourceCulture);
            }
        }
        
        public static string CCChgVoltPrtAbs {
            get {
                return ResourceManager.GetString("CCChgVoltPrtAbs", resourceCulture);
            }
        }
        
        public static string CCChgVoltPrtFloorTip {
            get {
                return ResourceManager.GetString("CCChgVoltPrtFloorTip", resourceCulture);
            }
        }
        
        public static string CCChgVoltPrtTip {
            get {
                return ResourceManager.GetString("CCChgVoltPrtTip", resourceCulture);
            }
        }
        
        public static string CCChgVoltRiseTip {
            get {
                return ResourceManager.GetString("CCChgVoltRiseTip", resourceCulture);
            }
        }
        
        public static string CCChgVoltRiseTip2 {
            get {
                return ResourceManager.GetString("CCChgVoltRiseTip2", resourceCulture);
            }
        }
        
        public static string CCChgVoltTip {
            get {
                return ResourceManager.GetString("CCChgVoltTip", resourceCulture);
            }
        }
        
        public static string CCChgVoltWaveTip {
            get {
                return ResourceManager.GetString("CCChgVoltWaveTip", resourceCulture);
            }
        }
        
        public static string CCCVChg {
            get {
                return ResourceManager.GetString("CCCVChg", resourceCulture);
            }
        }
        
        public static string CCCVChgApplyToChg {
            get {
                return ResourceManager.GetString("CCCVChgApplyToChg", resourceCulture);
            }
        }
        
        public static string CCCVChgVoltTip {
            get {
                return ResourceManager.GetString("CCCVChgVoltTip", resourceCulture);
            }
        }
        
        public static string CCCVCurr0NotProtect {
            get {
                return ResourceManager.GetString("CCCVCurr0NotProtect", resourceCulture);
            }
        }
        
        public static string CCCVCurr0NotProtectTip {
            get {
                return ResourceManager.GetString("CCCVCurr0NotProtectTip", resourceCulture);
            }
        }
        
        public static string CCCVDChg {
            get {
                return ResourceManager.GetString("CCCVDChg", resourceCulture);
            }
        }
        
        public static string CCCVpressWorkRiseTip {
            get {
                return ResourceManager.GetString("CCCVpressWorkRiseTip", resourceCulture);
            }
        }
        
        public static string cccvRange {
            get {
                return ResourceManager.GetString("cccvRange", resourceCulture);
            }
        }
        
        public static string CCCVtempWorkRiseTip {
            get {
                return ResourceManager.GetString("CCCVtempWorkRiseTip", resourceCulture);
            }
        }
        
        public static string CCCVVoltRiseTip {
            get {
                return ResourceManager.GetString("CCCVVoltRiseTip", resourceCulture);
            }
        }
        
        public static string ccdcdvprt {
            get {
                return ResourceManager.GetString("ccdcdvprt", resourceCulture);
            }
        }
        
        public static string Ccdcdvprtset {
            get {
                return ResourceManager.GetString("Ccdcdvprtset", resourceCulture);
            }
        }
        
        public static string ccdcdvprtTip {
            get {
                return ResourceManager.GetString("ccdcdvprtTip", resourceCulture);
            }
        }
        
        public static string CCDChg {
            get {
                return ResourceManager.GetString("CCDChg", resourceCulture);
            }
        }
        
        public static string CCDChgApplayToCCDChg {
            get {
                return ResourceManager.GetString("CCDChgApplayToCCDChg", resourceCulture);
            }
        }
        
        public static string CCDChgCurrPrtTip {
            get {
                return ResourceManager.GetString("CCDChgCurrPrtTip", resourceCulture);
            }
        }
        
        public static string CCDChgCurrToCVDChgCurrLimit {
            get {
                return ResourceManager.GetString("CCDChgCurrToCVDChgCurrLimit", resourceCulture);
            }
        }
        
        public static string CCDChgVoltCutoffToCVDChgVoltLimit {
            get {
                return ResourceManager.GetString("CCDChgVoltCutoffToCVDChgVoltLimit", resourceCulture);
            }
        }
        
        public static string CCDChgVoltDescendTip {
            get {
                return ResourceManager.GetString("CCDChgVoltDescendTip", resourceCulture);
            }
        }
        
        public static string CCDChgVoltLTip {
            get {
                return ResourceManager.GetString("CCDChgVoltLTip", resourceCulture);
            }
        }
        
        public static string CCDChgVoltPrtTip {
            get {
                return ResourceManager.GetString("CCDChgVoltPrtTip", resourceCulture);
            }
        }
        
        public static string CCDChgVoltWaveTip {
            get {
                return ResourceManager.GetString("CCDChgVoltWaveTip", resourceCulture);
            }
        }
        
        public static string CCDCpressWorkRiseTip {
            get {
                return ResourceManager.GetString("CCDCpressWorkRiseTip", resourceCulture);
            }
        }
        
        public static string CCDCtempWorkRiseTip {
            get {
                return ResourceManager.GetString("CCDCtempWorkRiseTip", resourceCulture);
            }
        }
        
        public static string CCDCVoltDiff {
            get {
                return ResourceManager.GetString("CCDCVoltDiff", resourceCulture);
            }
        }
        
        public static string CCDelaySampling {
            get {
                return ResourceManager.GetString("CCDelaySampling", resourceCulture);
            }
        }
        
        public static string ccDetect {
            get {
                return ResourceManager.GetString("ccDetect", resourceCulture);
            }
        }
        
        public static string CchgCapFadingRate {
            get {
                return ResourceManager.GetString("CchgCapFadingRate", resourceCulture);
            }
        }
        
        public static string CchgEngFadingRate {
            get {
                return ResourceManager.GetString("CchgEngFadingRate", resourceCulture);
            }
        }
        
        public static string CchgMultCapFadingRate {
            get {
                return ResourceManager.GetString("CchgMultCapFadingRate", resourceCulture);
            }
        }
        
        public static string CCPercent {
            get {
                return ResourceManager.GetString("CCPercent", resourceCulture);
            }
        }
        
        public static string CCRangeIsNotSimilartoDCRange {
            get {
                return ResourceManager.GetString("CCRangeIsNotSimilartoDCRange", resourceCulture);
            }
        }
        
        public static string CCVhgCurrentSuddenDrop {
            get {
                return ResourceManager.GetString("CCVhgCurrentSuddenDrop", resourceCulture);
            }
        }
        
        public static string CCVoltChangeTooLess {
            get {
                return ResourceManager.GetString("CCVoltChangeTooLess", resourceCulture);
            }
        }
        
        public static string CCVoltJumpTip {
            get {
                return ResourceManager.GetString("CCVoltJumpTip", resourceCulture);
            }
        }
        
        public static string cdTime {
            get {
                return ResourceManager.GetString("cdTime", resourceCulture);
            }
        }
        
        public static string CE600UpgradeTip {
            get {
                return ResourceManager.GetString("CE600UpgradeTip", resourceCulture);
            }
        }
        
        public static string CE600UpgradeTip2 {
            get {
                return ResourceManager.GetString("CE600UpgradeTip2", resourceCulture);
            }
        }
        
        public static string celanCircuitVal {
            get {
                return ResourceManager.GetString("celanCircuitVal", resourceCulture);
            }
        }
        
        public static string cell {
            get {
                return ResourceManager.GetString("cell", resourceCulture);
            }
        }
        
        public static string CellAlarm {
            get {
                return ResourceManager.GetString("CellAlarm", resourceCulture);
            }
        }
        
        public static string cellAlarmNotInTempRangeMinChlCount {
            get {
                return ResourceManager.GetString("cellAlarmNotInTempRangeMinChlCount", resourceCulture);
            }
        }
        
        public static string cellAlarmNotInVoltRangeMinChlCount {
            get {
                return ResourceManager.GetString("cellAlarmNotInVoltRangeMinChlCount", resourceCulture);
            }
        }
        
        public static string CellAndFixUnmatch {
            get {
                return ResourceManager.GetString("CellAndFixUnmatch", resourceCulture);
            }
        }
        
        public static string CellBarCode {
            get {
                return ResourceManager.GetString("CellBarCode", resourceCulture);
            }
        }
        
        public static string CellCfmCode {
            get {
                return ResourceManager.GetString("CellCfmCode", resourceCulture);
            }
        }
        
        public static string CellClickEditData {
            get {
                return ResourceManager.GetString("CellClickEditData", resourceCulture);
            }
        }
        
        public static string CellCode {
            get {
                return ResourceManager.GetString("CellCode", resourceCulture);
            }
        }
        
        public static string CellCodeForbidEmpty {
            get {
                return ResourceManager.GetString("CellCodeForbidEmpty", resourceCulture);
            }
        }
        
        public static string CellCodeVerify {
            get {
                return ResourceManager.GetString("CellCodeVerify", resourceCulture);
            }
        }
        
        public static string Celldischarge {
            get {
                return ResourceManager.GetString("Celldischarge", resourceCulture);
            }
        }
        
        public static string CellExcept {
            get {
                return ResourceManager.GetString("CellExcept", resourceCulture);
            }
        }
        
        public static string CellInfo {
            get {
                return ResourceManager.GetString("CellInfo", resourceCulture);
            }
        }
        
        public static string cellInfoQueryTip1 {
            get {
                return ResourceManager.GetString("cellInfoQueryTip1", resourceCulture);
            }
        }
        
        public static string cellInfoQueryTip2 {
            get {
                return ResourceManager.GetString("cellInfoQueryTip2", resourceCulture);
            }
        }
        
        public static string cellInfoQueryTip3 {
            get {
                return ResourceManager.GetString("cellInfoQueryTip3", resourceCulture);
            }
        }
        
        public static string cellInfoQueryTip4 {
            get {
                return ResourceManager.GetString("cellInfoQueryTip4", resourceCulture);
            }
        }
        
        public static string Cellloading {
            get {
                return ResourceManager.GetString("Cellloading", resourceCulture);
            }
        }
        
        public static string cellLockedReason {
            get {
                return ResourceManager.GetString("cellLockedReason", resourceCulture);
            }
        }
        
        public static string CellMaintain {
            get {
                return ResourceManager.GetString("CellMaintain", resourceCulture);
            }
        }
        
        public static string cellMap {
            get {
                return ResourceManager.GetString("cellMap", resourceCulture);
            }
        }
        
        public static string cellMapFixConfChangedTip1 {
            get {
                return ResourceManager.GetString("cellMapFixConfChangedTip1", resourceCulture);
            }
        }
        
        public static string cellNoStartRetryInterval {
            get {
                return ResourceManager.GetString("cellNoStartRetryInterval", resourceCulture);
            }
        }
        
        public static string cellNumber {
            get {
                return ResourceManager.GetString("cellNumber", resourceCulture);
            }
        }
        
        public static string CellResultIsGroup {
            get {
                return ResourceManager.GetString("CellResultIsGroup", resourceCulture);
            }
        }
        
        public static string CellsJSONEmpty {
            get {
                return ResourceManager.GetString("CellsJSONEmpty", resourceCulture);
            }
        }
        
        public static string CellState {
            get {
                return ResourceManager.GetString("CellState", resourceCulture);
            }
        }
        
        public static string CellTemp {
            get {
                return ResourceManager.GetString("CellTemp", resourceCulture);
            }
        }
        
        public static string CellTempCount {
            get {
                return ResourceManager.GetString("CellTempCount", resourceCulture);
            }
        }
        
        public static string cellVoltDiffSignalName {
            get {
                return ResourceManager.GetString("cellVoltDiffSignalName", resourceCulture);
            }
        }
        
        public static string cellVoltMaxSignalName {
            get {
                return ResourceManager.GetString("cellVoltMaxSignalName", resourceCulture);
            }
        }
        
        public static string ceng {
            get {
                return ResourceManager.GetString("ceng", resourceCulture);
            }
        }
        
        public static string cengRate {
            get {
                return ResourceManager.GetString("cengRate", resourceCulture);
            }
        }
        
        public static string CenterNo {
            get {
                return ResourceManager.GetString("CenterNo", resourceCulture);
            }
        }
        
        public static string CertificateNo {
            get {
                return ResourceManager.GetString("CertificateNo", resourceCulture);
            }
        }
        
        public static string CertificationNumber {
            get {
                return ResourceManager.GetString("CertificationNumber", resourceCulture);
            }
        }
        
        public static string CertValidate {
            get {
                return ResourceManager.GetString("CertValidate", resourceCulture);
            }
        }
        
        public static string CertValidateSuccess {
            get {
                return ResourceManager.GetString("CertValidateSuccess", resourceCulture);
            }
        }
        
        public static string certVilidFail {
            get {
                return ResourceManager.GetString("certVilidFail", resourceCulture);
            }
        }
        
        public static string CfmCodeForbidEmpty {
            get {
                return ResourceManager.GetString("CfmCodeForbidEmpty", resourceCulture);
            }
        }
        
        public static string Ch1BarNo {
            get {
                return ResourceManager.GetString("Ch1BarNo", resourceCulture);
            }
        }
        
        public static string Ch2BarNo {
            get {
                return ResourceManager.GetString("Ch2BarNo", resourceCulture);
            }
        }
        
        public static string Ch3BarNo {
            get {
                return ResourceManager.GetString("Ch3BarNo", resourceCulture);
            }
        }
        
        public static string Ch4BarNo {
            get {
                return ResourceManager.GetString("Ch4BarNo", resourceCulture);
            }
        }
        
        public static string Ch5BarNo {
            get {
                return ResourceManager.GetString("Ch5BarNo", resourceCulture);
            }
        }
        
        public static string Ch6BarNo {
            get {
                return ResourceManager.GetString("Ch6BarNo", resourceCulture);
            }
        }
        
        public static string Ch7BarNo {
            get {
                return ResourceManager.GetString("Ch7BarNo", resourceCulture);
            }
        }
        
        public static string Ch8BarNo {
            get {
                return ResourceManager.GetString("Ch8BarNo", resourceCulture);
            }
        }
        
        public static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        public static string change3XGarvimex {
            get {
                return ResourceManager.GetString("change3XGarvimex", resourceCulture);
            }
        }
        
        public static string ChangeCaliNull {
            get {
                return ResourceManager.GetString("ChangeCaliNull", resourceCulture);
            }
        }
        
        public static string ChangeCVPre {
            get {
                return ResourceManager.GetString("ChangeCVPre", resourceCulture);
            }
        }
        
        public static string ChangeCVPreNotBeNegative {
            get {
                return ResourceManager.GetString("ChangeCVPreNotBeNegative", resourceCulture);
            }
        }
        
        public static string changedConfTip {
            get {
                return ResourceManager.GetString("changedConfTip", resourceCulture);
            }
        }
        
        public static string changeDevStatusConfFail {
            get {
                return ResourceManager.GetString("changeDevStatusConfFail", resourceCulture);
            }
        }
        
        public static string changedRestartTip {
            get {
                return ResourceManager.GetString("changedRestartTip", resourceCulture);
            }
        }
        
        public static string changedStatusTip {
            get {
                return ResourceManager.GetString("changedStatusTip", resourceCulture);
            }
        }
        
        public static string ChangeInRelaxationEquilibriumPotentialDueToPulse {
            get {
                return ResourceManager.GetString("ChangeInRelaxationEquilibriumPotentialDueToPulse", resourceCulture);
            }
        }
        
        public static string changeIntallPath {
            get {
                return ResourceManager.GetString("changeIntallPath", resourceCulture);
            }
        }
        
        public static string ChangeMode {
            get {
                return ResourceManager.GetString("ChangeMode", resourceCulture);
            }
        }
        
        public static string ChangeModeDelData {
            get {
                return ResourceManager.GetString("ChangeModeDelData", resourceCulture);
            }
        }
        
        public static string ChangeOffset {
            get {
                return ResourceManager.GetString("ChangeOffset", resourceCulture);
            }
        }
        
        public static string changePortrait {
            get {
                return ResourceManager.GetString("changePortrait", resourceCulture);
            }
        }
        
        public static string ChangeProcess {
            get {
                return ResourceManager.GetString("ChangeProcess", resourceCulture);
            }
        }
        
        public static string changePwdFailed {
            get {
                return ResourceManager.GetString("changePwdFailed", resourceCulture);
            }
        }
        
        public static string ChangePwdnotconfirm {
            get {
                return ResourceManager.GetString("ChangePwdnotconfirm", resourceCulture);
            }
        }
        
        public static string ChangeRatio {
            get {
                return ResourceManager.GetString("ChangeRatio", resourceCulture);
            }
        }
        
        public static string ChangeStep {
            get {
                return ResourceManager.GetString("ChangeStep", resourceCulture);
            }
        }
        
        public static string ChangeStepDefaultParameters {
            get {
                return ResourceManager.GetString("ChangeStepDefaultParameters", resourceCulture);
            }
        }
        
        public static string changeStepFailed {
            get {
                return ResourceManager.GetString("changeStepFailed", resourceCulture);
            }
        }
        
        public static string changeStepSuccess {
            get {
                return ResourceManager.GetString("changeStepSuccess", resourceCulture);
            }
        }
        
        public static string ChangeStepValueNotNull {
            get {
                return ResourceManager.GetString("ChangeStepValueNotNull", resourceCulture);
            }
        }
        
        public static string ChangeTypeLossData {
            get {
                return ResourceManager.GetString("ChangeTypeLossData", resourceCulture);
            }
        }
        
        public static string changeView {
            get {
                return ResourceManager.GetString("changeView", resourceCulture);
            }
        }
        
        public static string changeGarvimexFile {
            get {
                return ResourceManager.GetString("changeGarvimexFile", resourceCulture);
            }
        }
        
        public static string ChannelAttributes {
            get {
                return ResourceManager.GetString("ChannelAttributes", resourceCulture);
            }
        }
        
        public static string ChannelBackgroundColor {
            get {
                return ResourceManager.GetString("ChannelBackgroundColor", resourceCulture);
            }
        }
        
        public static string ChannelConfiguration {
            get {
                return ResourceManager.GetString("ChannelConfiguration", resourceCulture);
            }
        }
        
        public static string ChannelCopyIsNotAllowedToCheckThePauseChannel {
            get {
                return ResourceManager.GetString("ChannelCopyIsNotAllowedToCheckThePauseChannel", resourceCulture);
            }
        }
        
        public static string ChannelCopyIsNotAllowedToCheckTheProtectionChannel {
            get {
                return ResourceManager.GetString("ChannelCopyIsNotAllowedToCheckTheProtectionChannel", resourceCulture);
            }
        }
        
        public static string ChannelCopyIsNotAllowedToCheckTheStopChannel {
            get {
                return ResourceManager.GetString("ChannelCopyIsNotAllowedToCheckTheStopChannel", resourceCulture);
            }
        }
        
        public static string ChannelID {
            get {
                return ResourceManager.GetString("ChannelID", resourceCulture);
            }
        }
        
        public static string ChannelNum {
            get {
                return ResourceManager.GetString("ChannelNum", resourceCulture);
            }
        }
        
        public static string ChannelRemarks {
            get {
                return ResourceManager.GetString("ChannelRemarks", resourceCulture);
            }
        }
        
        public static string ChannelsEach {
            get {
                return ResourceManager.GetString("ChannelsEach", resourceCulture);
            }
        }
        
        public static string ChannelSwitching {
            get {
                return ResourceManager.GetString("ChannelSwitching", resourceCulture);
            }
        }
        
        public static string channelTag {
            get {
                return ResourceManager.GetString("channelTag", resourceCulture);
            }
        }
        
        public static string ChannelToCaliCountIs0 {
            get {
                return ResourceManager.GetString("ChannelToCaliCountIs0", resourceCulture);
            }
        }
        
        public static string ChannelValidity {
            get {
                return ResourceManager.GetString("ChannelValidity", resourceCulture);
            }
        }
        
        public static string Character {
            get {
                return ResourceManager.GetString("Character", resourceCulture);
            }
        }
        
        public static string CharAsciiCode {
            get {
                return ResourceManager.GetString("CharAsciiCode", resourceCulture);
            }
        }
        
        public static string ChargeAndDischargeInitialVoltageChangeRateProtectionVoltageDifference {
            get {
                return ResourceManager.GetString("ChargeAndDischargeInitialVoltageChangeRateProtectionVoltageDifference", resourceCulture);
            }
        }
        
        public static string Chargeconmode {
            get {
                return ResourceManager.GetString("Chargeconmode", resourceCulture);
            }
        }
        
        public static string chargecontrol {
            get {
                return ResourceManager.GetString("chargecontrol", resourceCulture);
            }
        }
        
        public static string ChargeDelay {
            get {
                return ResourceManager.GetString("ChargeDelay", resourceCulture);
            }
        }
        
        public static string chargedischargeOperation {
            get {
                return ResourceManager.GetString("chargedischargeOperation", resourceCulture);
            }
        }
    }
}
