namespace Common.Resource {
    public partial class Resource {
        
        public static string SupCapText9 {
            get {
                return ResourceManager.GetString("SupCapText9", resourceCulture);
            }
        }
        
        public static string supCapType {
            get {
                return ResourceManager.GetString("supCapType", resourceCulture);
            }
        }
        
        public static string superChlOutputVolt {
            get {
                return ResourceManager.GetString("superChlOutputVolt", resourceCulture);
            }
        }
        
        public static string SupperCapVoltRange {
            get {
                return ResourceManager.GetString("SupperCapVoltRange", resourceCulture);
            }
        }
        
        public static string Supplier {
            get {
                return ResourceManager.GetString("Supplier", resourceCulture);
            }
        }
        
        public static string support {
            get {
                return ResourceManager.GetString("support", resourceCulture);
            }
        }
        
        public static string SureToAbnormalOutput {
            get {
                return ResourceManager.GetString("SureToAbnormalOutput", resourceCulture);
            }
        }
        
        public static string SureToClearEEPROMData {
            get {
                return ResourceManager.GetString("SureToClearEEPROMData", resourceCulture);
            }
        }
        
        public static string SureToDeleteAll {
            get {
                return ResourceManager.GetString("SureToDeleteAll", resourceCulture);
            }
        }
        
        public static string SureToOperate {
            get {
                return ResourceManager.GetString("SureToOperate", resourceCulture);
            }
        }
        
        public static string SureToSend1230 {
            get {
                return ResourceManager.GetString("SureToSend1230", resourceCulture);
            }
        }
        
        public static string suspend {
            get {
                return ResourceManager.GetString("suspend", resourceCulture);
            }
        }
        
        public static string SuspendedTipMsg {
            get {
                return ResourceManager.GetString("SuspendedTipMsg", resourceCulture);
            }
        }
        
        public static string SuspendRequest {
            get {
                return ResourceManager.GetString("SuspendRequest", resourceCulture);
            }
        }
        
        public static string Suspension {
            get {
                return ResourceManager.GetString("Suspension", resourceCulture);
            }
        }
        
        public static string SvrBackup {
            get {
                return ResourceManager.GetString("SvrBackup", resourceCulture);
            }
        }
        
        public static string svrBackupVer {
            get {
                return ResourceManager.GetString("svrBackupVer", resourceCulture);
            }
        }
        
        public static string svrConfig {
            get {
                return ResourceManager.GetString("svrConfig", resourceCulture);
            }
        }
        
        public static string SvrConfigTip {
            get {
                return ResourceManager.GetString("SvrConfigTip", resourceCulture);
            }
        }
        
        public static string SvrConfigTip760 {
            get {
                return ResourceManager.GetString("SvrConfigTip760", resourceCulture);
            }
        }
        
        public static string SvrDisableFunc {
            get {
                return ResourceManager.GetString("SvrDisableFunc", resourceCulture);
            }
        }
        
        public static string svrDisconnect {
            get {
                return ResourceManager.GetString("svrDisconnect", resourceCulture);
            }
        }
        
        public static string svrDiskWarn {
            get {
                return ResourceManager.GetString("svrDiskWarn", resourceCulture);
            }
        }
        
        public static string svrExist {
            get {
                return ResourceManager.GetString("svrExist", resourceCulture);
            }
        }
        
        public static string svrIP {
            get {
                return ResourceManager.GetString("svrIP", resourceCulture);
            }
        }
        
        public static string svrIPTestID {
            get {
                return ResourceManager.GetString("svrIPTestID", resourceCulture);
            }
        }
        
        public static string svrList {
            get {
                return ResourceManager.GetString("svrList", resourceCulture);
            }
        }
        
        public static string svrMemoryWarn {
            get {
                return ResourceManager.GetString("svrMemoryWarn", resourceCulture);
            }
        }
        
        public static string svrMysqlWarn {
            get {
                return ResourceManager.GetString("svrMysqlWarn", resourceCulture);
            }
        }
        
        public static string svrNoConnect {
            get {
                return ResourceManager.GetString("svrNoConnect", resourceCulture);
            }
        }
        
        public static string SvrNotEnableBmsBit {
            get {
                return ResourceManager.GetString("SvrNotEnableBmsBit", resourceCulture);
            }
        }
        
        public static string svrNotEnableBmsCommTimeAdjacentInterval {
            get {
                return ResourceManager.GetString("svrNotEnableBmsCommTimeAdjacentInterval", resourceCulture);
            }
        }
        
        public static string SvrNotEnableFreeData {
            get {
                return ResourceManager.GetString("SvrNotEnableFreeData", resourceCulture);
            }
        }
        
        public static string svrNull {
            get {
                return ResourceManager.GetString("svrNull", resourceCulture);
            }
        }
        
        public static string svrOffline {
            get {
                return ResourceManager.GetString("svrOffline", resourceCulture);
            }
        }
        
        public static string svrOfflinee {
            get {
                return ResourceManager.GetString("svrOfflinee", resourceCulture);
            }
        }
        
        public static string svrRemark {
            get {
                return ResourceManager.GetString("svrRemark", resourceCulture);
            }
        }
        
        public static string svrThreadWarn {
            get {
                return ResourceManager.GetString("svrThreadWarn", resourceCulture);
            }
        }
        
        public static string svrUnConnect {
            get {
                return ResourceManager.GetString("svrUnConnect", resourceCulture);
            }
        }
        
        public static string svrUpgradeTool {
            get {
                return ResourceManager.GetString("svrUpgradeTool", resourceCulture);
            }
        }
        
        public static string Switch {
            get {
                return ResourceManager.GetString("Switch", resourceCulture);
            }
        }
        
        public static string switchAndExecute {
            get {
                return ResourceManager.GetString("switchAndExecute", resourceCulture);
            }
        }
        
        public static string SwitchAuxElectrode {
            get {
                return ResourceManager.GetString("SwitchAuxElectrode", resourceCulture);
            }
        }
        
        public static string switchedValve {
            get {
                return ResourceManager.GetString("switchedValve", resourceCulture);
            }
        }
        
        public static string SwitchExportModelDialogTip {
            get {
                return ResourceManager.GetString("SwitchExportModelDialogTip", resourceCulture);
            }
        }
        
        public static string SwitchingUser {
            get {
                return ResourceManager.GetString("SwitchingUser", resourceCulture);
            }
        }
        
        public static string SwitchMode {
            get {
                return ResourceManager.GetString("SwitchMode", resourceCulture);
            }
        }
        
        public static string SwitchNoPasswd {
            get {
                return ResourceManager.GetString("SwitchNoPasswd", resourceCulture);
            }
        }
        
        public static string switchPro {
            get {
                return ResourceManager.GetString("switchPro", resourceCulture);
            }
        }
        
        public static string SwitchToNativeMode {
            get {
                return ResourceManager.GetString("SwitchToNativeMode", resourceCulture);
            }
        }
        
        public static string SwitchToServerMode {
            get {
                return ResourceManager.GetString("SwitchToServerMode", resourceCulture);
            }
        }
        
        public static string SwitchUserPassword {
            get {
                return ResourceManager.GetString("SwitchUserPassword", resourceCulture);
            }
        }
        
        public static string SwitchUserUserName {
            get {
                return ResourceManager.GetString("SwitchUserUserName", resourceCulture);
            }
        }
        
        public static string SynchronizationLatency {
            get {
                return ResourceManager.GetString("SynchronizationLatency", resourceCulture);
            }
        }
        
        public static string SynchronizationWaitTimeCanNotBeEmpty {
            get {
                return ResourceManager.GetString("SynchronizationWaitTimeCanNotBeEmpty", resourceCulture);
            }
        }
        
        public static string SynchronizeTimeout {
            get {
                return ResourceManager.GetString("SynchronizeTimeout", resourceCulture);
            }
        }
        
        public static string SynchronousBindMysqlException {
            get {
                return ResourceManager.GetString("SynchronousBindMysqlException", resourceCulture);
            }
        }
        
        public static string SynchronousWaitDelay {
            get {
                return ResourceManager.GetString("SynchronousWaitDelay", resourceCulture);
            }
        }
        
        public static string syncWait {
            get {
                return ResourceManager.GetString("syncWait", resourceCulture);
            }
        }
        
        public static string syntaxForamtError {
            get {
                return ResourceManager.GetString("syntaxForamtError", resourceCulture);
            }
        }
        
        public static string SyntexErr {
            get {
                return ResourceManager.GetString("SyntexErr", resourceCulture);
            }
        }
        
        public static string SysClockBack {
            get {
                return ResourceManager.GetString("SysClockBack", resourceCulture);
            }
        }
        
        public static string sysConfig {
            get {
                return ResourceManager.GetString("sysConfig", resourceCulture);
            }
        }
        
        public static string sysConfLoadFail {
            get {
                return ResourceManager.GetString("sysConfLoadFail", resourceCulture);
            }
        }
        
        public static string sysConfParamModifyInfo {
            get {
                return ResourceManager.GetString("sysConfParamModifyInfo", resourceCulture);
            }
        }
        
        public static string sysCtrl {
            get {
                return ResourceManager.GetString("sysCtrl", resourceCulture);
            }
        }
        
        public static string sysSet {
            get {
                return ResourceManager.GetString("sysSet", resourceCulture);
            }
        }
        
        public static string sysState {
            get {
                return ResourceManager.GetString("sysState", resourceCulture);
            }
        }
        
        public static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        public static string SystemAirPressure {
            get {
                return ResourceManager.GetString("SystemAirPressure", resourceCulture);
            }
        }
        
        public static string SystemMode {
            get {
                return ResourceManager.GetString("SystemMode", resourceCulture);
            }
        }
        
        public static string SystemParameters {
            get {
                return ResourceManager.GetString("SystemParameters", resourceCulture);
            }
        }
        
        public static string sysTempOverheat {
            get {
                return ResourceManager.GetString("sysTempOverheat", resourceCulture);
            }
        }
        
        public static string SystemStartOrStop {
            get {
                return ResourceManager.GetString("SystemStartOrStop", resourceCulture);
            }
        }
        
        public static string SZHX {
            get {
                return ResourceManager.GetString("SZHX", resourceCulture);
            }
        }
        
        public static string T1Tip {
            get {
                return ResourceManager.GetString("T1Tip", resourceCulture);
            }
        }
        
        public static string T2Tip {
            get {
                return ResourceManager.GetString("T2Tip", resourceCulture);
            }
        }
        
        public static string T4CCCVChgEmptyErr {
            get {
                return ResourceManager.GetString("T4CCCVChgEmptyErr", resourceCulture);
            }
        }
        
        public static string T4CCEmptyErr {
            get {
                return ResourceManager.GetString("T4CCEmptyErr", resourceCulture);
            }
        }
        
        public static string T4CVEmptyErr {
            get {
                return ResourceManager.GetString("T4CVEmptyErr", resourceCulture);
            }
        }
        
        public static string T4DCEmptyErr {
            get {
                return ResourceManager.GetString("T4DCEmptyErr", resourceCulture);
            }
        }
        
        public static string T4RestEmptyErr {
            get {
                return ResourceManager.GetString("T4RestEmptyErr", resourceCulture);
            }
        }
        
        public static string t6TestTime {
            get {
                return ResourceManager.GetString("t6TestTime", resourceCulture);
            }
        }
        
        public static string t7OpenHVacTime {
            get {
                return ResourceManager.GetString("t7OpenHVacTime", resourceCulture);
            }
        }
        
        public static string TabEarTemperatureProtection {
            get {
                return ResourceManager.GetString("TabEarTemperatureProtection", resourceCulture);
            }
        }
        
        public static string Tablemiss {
            get {
                return ResourceManager.GetString("Tablemiss", resourceCulture);
            }
        }
        
        public static string TableMode {
            get {
                return ResourceManager.GetString("TableMode", resourceCulture);
            }
        }
        
        public static string tableNameEmpty {
            get {
                return ResourceManager.GetString("tableNameEmpty", resourceCulture);
            }
        }
        
        public static string Tablenotexist {
            get {
                return ResourceManager.GetString("Tablenotexist", resourceCulture);
            }
        }
        
        public static string TailBattery {
            get {
                return ResourceManager.GetString("TailBattery", resourceCulture);
            }
        }
        
        public static string TailBatteryRetest {
            get {
                return ResourceManager.GetString("TailBatteryRetest", resourceCulture);
            }
        }
        
        public static string takeFailed {
            get {
                return ResourceManager.GetString("takeFailed", resourceCulture);
            }
        }
        
        public static string TakeTray_Discharge {
            get {
                return ResourceManager.GetString("TakeTray_Discharge", resourceCulture);
            }
        }
        
        public static string TakeValForbidEmpty {
            get {
                return ResourceManager.GetString("TakeValForbidEmpty", resourceCulture);
            }
        }
        
        public static string takeValStepNo {
            get {
                return ResourceManager.GetString("takeValStepNo", resourceCulture);
            }
        }
        
        public static string TaleH {
            get {
                return ResourceManager.GetString("TaleH", resourceCulture);
            }
        }
        
        public static string TaleV {
            get {
                return ResourceManager.GetString("TaleV", resourceCulture);
            }
        }
        
        public static string taosNoFieldts {
            get {
                return ResourceManager.GetString("taosNoFieldts", resourceCulture);
            }
        }
        
        public static string tapAssetNum {
            get {
                return ResourceManager.GetString("tapAssetNum", resourceCulture);
            }
        }
        
        public static string tapDensity {
            get {
                return ResourceManager.GetString("tapDensity", resourceCulture);
            }
        }
        
        public static string targetChl {
            get {
                return ResourceManager.GetString("targetChl", resourceCulture);
            }
        }
        
        public static string taskAddTime {
            get {
                return ResourceManager.GetString("taskAddTime", resourceCulture);
            }
        }
        
        public static string TaskExecuteTypes {
            get {
                return ResourceManager.GetString("TaskExecuteTypes", resourceCulture);
            }
        }
        
        public static string TaskID {
            get {
                return ResourceManager.GetString("TaskID", resourceCulture);
            }
        }
        
        public static string TaskName {
            get {
                return ResourceManager.GetString("TaskName", resourceCulture);
            }
        }
        
        public static string taskRecover {
            get {
                return ResourceManager.GetString("taskRecover", resourceCulture);
            }
        }
        
        public static string TCap {
            get {
                return ResourceManager.GetString("TCap", resourceCulture);
            }
        }
        
        public static string tcAuxChlZeroCaliUploadSuccess {
            get {
                return ResourceManager.GetString("tcAuxChlZeroCaliUploadSuccess", resourceCulture);
            }
        }
        
        public static string TcpConnect {
            get {
                return ResourceManager.GetString("TcpConnect", resourceCulture);
            }
        }
        
        public static string tcpPort {
            get {
                return ResourceManager.GetString("tcpPort", resourceCulture);
            }
        }
        
        public static string tcpSendConnCmd {
            get {
                return ResourceManager.GetString("tcpSendConnCmd", resourceCulture);
            }
        }
        
        public static string tcpSendGetValCmd {
            get {
                return ResourceManager.GetString("tcpSendGetValCmd", resourceCulture);
            }
        }
        
        public static string tcpSendStartCmd {
            get {
                return ResourceManager.GetString("tcpSendStartCmd", resourceCulture);
            }
        }
        
        public static string TeamCellCount {
            get {
                return ResourceManager.GetString("TeamCellCount", resourceCulture);
            }
        }
        
        public static string teamFile {
            get {
                return ResourceManager.GetString("teamFile", resourceCulture);
            }
        }
        
        public static string teamID {
            get {
                return ResourceManager.GetString("teamID", resourceCulture);
            }
        }
        
        public static string TechnicalIndexManagement {
            get {
                return ResourceManager.GetString("TechnicalIndexManagement", resourceCulture);
            }
        }
        
        public static string TEditedOrGeneratedValueIsNotADirectory {
            get {
                return ResourceManager.GetString("TEditedOrGeneratedValueIsNotADirectory", resourceCulture);
            }
        }
        
        public static string TemAlarm {
            get {
                return ResourceManager.GetString("TemAlarm", resourceCulture);
            }
        }
        
        public static string TemFireAlarm {
            get {
                return ResourceManager.GetString("TemFireAlarm", resourceCulture);
            }
        }
        
        public static string temp {
            get {
                return ResourceManager.GetString("temp", resourceCulture);
            }
        }
        
        public static string tempArea {
            get {
                return ResourceManager.GetString("tempArea", resourceCulture);
            }
        }
        
        public static string tempAreaCount {
            get {
                return ResourceManager.GetString("tempAreaCount", resourceCulture);
            }
        }
        
        public static string tempBox {
            get {
                return ResourceManager.GetString("tempBox", resourceCulture);
            }
        }
        
        public static string tempBoxAreaBind {
            get {
                return ResourceManager.GetString("tempBoxAreaBind", resourceCulture);
            }
        }
        
        public static string tempBoxAreaID {
            get {
                return ResourceManager.GetString("tempBoxAreaID", resourceCulture);
            }
        }
        
        public static string tempBoxAreaIndex {
            get {
                return ResourceManager.GetString("tempBoxAreaIndex", resourceCulture);
            }
        }
        
        public static string tempBoxAreaList {
            get {
                return ResourceManager.GetString("tempBoxAreaList", resourceCulture);
            }
        }
        
        public static string TempBoxBindTip {
            get {
                return ResourceManager.GetString("TempBoxBindTip", resourceCulture);
            }
        }
        
        public static string tempboxConfig {
            get {
                return ResourceManager.GetString("tempboxConfig", resourceCulture);
            }
        }
        
        public static string tempboxConfigCheckResult {
            get {
                return ResourceManager.GetString("tempboxConfigCheckResult", resourceCulture);
            }
        }
        
        public static string tempBoxControllerInfo {
            get {
                return ResourceManager.GetString("tempBoxControllerInfo", resourceCulture);
            }
        }
        
        public static string tempboxCtrlEnable {
            get {
                return ResourceManager.GetString("tempboxCtrlEnable", resourceCulture);
            }
        }
        
        public static string TempBoxDeviate {
            get {
                return ResourceManager.GetString("TempBoxDeviate", resourceCulture);
            }
        }
        
        public static string tempBoxExist {
            get {
                return ResourceManager.GetString("tempBoxExist", resourceCulture);
            }
        }
        
        public static string TempBoxFileChangeIsSave {
            get {
                return ResourceManager.GetString("TempBoxFileChangeIsSave", resourceCulture);
            }
        }
        
        public static string tempboxHumidityH {
            get {
                return ResourceManager.GetString("tempboxHumidityH", resourceCulture);
            }
        }
        
        public static string tempboxHumidityL {
            get {
                return ResourceManager.GetString("tempboxHumidityL", resourceCulture);
            }
        }
        
        public static string tempBoxID {
            get {
                return ResourceManager.GetString("tempBoxID", resourceCulture);
            }
        }
        
        public static string tempBoxManagement {
            get {
                return ResourceManager.GetString("tempBoxManagement", resourceCulture);
            }
        }
        
        public static string tempBoxPressH {
            get {
                return ResourceManager.GetString("tempBoxPressH", resourceCulture);
            }
        }
        
        public static string tempBoxPressL {
            get {
                return ResourceManager.GetString("tempBoxPressL", resourceCulture);
            }
        }
        
        public static string TempBoxPressLargeThanLower {
            get {
                return ResourceManager.GetString("TempBoxPressLargeThanLower", resourceCulture);
            }
        }
        
        public static string tempBoxPrt {
            get {
                return ResourceManager.GetString("tempBoxPrt", resourceCulture);
            }
        }
        
        public static string TempBoxRunning {
            get {
                return ResourceManager.GetString("TempBoxRunning", resourceCulture);
            }
        }
        
        public static string tempboxSampEnable {
            get {
                return ResourceManager.GetString("tempboxSampEnable", resourceCulture);
            }
        }
        
        public static string tempboxSampFloat {
            get {
                return ResourceManager.GetString("tempboxSampFloat", resourceCulture);
            }
        }
        
        public static string tempboxSampHumidity {
            get {
                return ResourceManager.GetString("tempboxSampHumidity", resourceCulture);
            }
        }
        
        public static string tempboxSampSettlingTime {
            get {
                return ResourceManager.GetString("tempboxSampSettlingTime", resourceCulture);
            }
        }
        
        public static string tempboxSampTemp {
            get {
                return ResourceManager.GetString("tempboxSampTemp", resourceCulture);
            }
        }
        
        public static string tempboxSampUint {
            get {
                return ResourceManager.GetString("tempboxSampUint", resourceCulture);
            }
        }
        
        public static string tempBoxSetEixt {
            get {
                return ResourceManager.GetString("tempBoxSetEixt", resourceCulture);
            }
        }
        
        public static string tempboxSettingHumidity {
            get {
                return ResourceManager.GetString("tempboxSettingHumidity", resourceCulture);
            }
        }
        
        public static string tempboxSettingTemp {
            get {
                return ResourceManager.GetString("tempboxSettingTemp", resourceCulture);
            }
        }
        
        public static string tempboxSettlingTime {
            get {
                return ResourceManager.GetString("tempboxSettlingTime", resourceCulture);
            }
        }
        
        public static string TempBoxStandBy {
            get {
                return ResourceManager.GetString("TempBoxStandBy", resourceCulture);
            }
        }
        
        public static string TempBoxStart {
            get {
                return ResourceManager.GetString("TempBoxStart", resourceCulture);
            }
        }
        
        public static string TempBoxStatus {
            get {
                return ResourceManager.GetString("TempBoxStatus", resourceCulture);
            }
        }
        
        public static string tempBoxTemp {
            get {
                return ResourceManager.GetString("tempBoxTemp", resourceCulture);
            }
        }
        
        public static string tempBoxTempH {
            get {
                return ResourceManager.GetString("tempBoxTempH", resourceCulture);
            }
        }
        
        public static string tempBoxTempL {
            get {
                return ResourceManager.GetString("tempBoxTempL", resourceCulture);
            }
        }
        
        public static string TempBoxTempLargeThanLower {
            get {
                return ResourceManager.GetString("TempBoxTempLargeThanLower", resourceCulture);
            }
        }
        
        public static string tempboxTimeOutTime {
            get {
                return ResourceManager.GetString("tempboxTimeOutTime", resourceCulture);
            }
        }
        
        public static string tempBoxType {
            get {
                return ResourceManager.GetString("tempBoxType", resourceCulture);
            }
        }
        
        public static string TempCaliIP {
            get {
                return ResourceManager.GetString("TempCaliIP", resourceCulture);
            }
        }
        
        public static string TempCaliProbeType {
            get {
                return ResourceManager.GetString("TempCaliProbeType", resourceCulture);
            }
        }
        
        public static string tempContinue {
            get {
                return ResourceManager.GetString("tempContinue", resourceCulture);
            }
        }
        
        public static string tempContinueH {
            get {
                return ResourceManager.GetString("tempContinueH", resourceCulture);
            }
        }
        
        public static string tempContinueHOutofRange {
            get {
                return ResourceManager.GetString("tempContinueHOutofRange", resourceCulture);
            }
        }
        
        public static string tempContinueL {
            get {
                return ResourceManager.GetString("tempContinueL", resourceCulture);
            }
        }
        
        public static string tempContinueLOutofRange {
            get {
                return ResourceManager.GetString("tempContinueLOutofRange", resourceCulture);
            }
        }
        
        public static string tempContinueUpperLargeThanLower {
            get {
                return ResourceManager.GetString("tempContinueUpperLargeThanLower", resourceCulture);
            }
        }
        
        public static string tempCtrl {
            get {
                return ResourceManager.GetString("tempCtrl", resourceCulture);
            }
        }
        
        public static string tempCtrlCanNotEmpty {
            get {
                return ResourceManager.GetString("tempCtrlCanNotEmpty", resourceCulture);
            }
        }
        
        public static string TempData {
            get {
                return ResourceManager.GetString("TempData", resourceCulture);
            }
        }
        
        public static string TempDetection1 {
            get {
                return ResourceManager.GetString("TempDetection1", resourceCulture);
            }
        }
        
        public static string TempDetection2 {
            get {
                return ResourceManager.GetString("TempDetection2", resourceCulture);
            }
        }
        
        public static string TempDetection3 {
            get {
                return ResourceManager.GetString("TempDetection3", resourceCulture);
            }
        }
        
        public static string TempDetection4 {
            get {
                return ResourceManager.GetString("TempDetection4", resourceCulture);
            }
        }
        
        public static string TempDetection5 {
            get {
                return ResourceManager.GetString("TempDetection5", resourceCulture);
            }
        }
        
        public static string TempDetection6 {
            get {
                return ResourceManager.GetString("TempDetection6", resourceCulture);
            }
        }
        
        public static string TempDetection7 {
            get {
                return ResourceManager.GetString("TempDetection7", resourceCulture);
            }
        }
        
        public static string TempDetection8 {
            get {
                return ResourceManager.GetString("TempDetection8", resourceCulture);
            }
        }
        
        public static string TempDetection9 {
            get {
                return ResourceManager.GetString("TempDetection9", resourceCulture);
            }
        }
        
        public static string TempDetectShield {
            get {
                return ResourceManager.GetString("TempDetectShield", resourceCulture);
            }
        }
        
        public static string TempDetectShieldAllCheck {
            get {
                return ResourceManager.GetString("TempDetectShieldAllCheck", resourceCulture);
            }
        }
        
        public static string TempDetectShieldCountEmpty {
            get {
                return ResourceManager.GetString("TempDetectShieldCountEmpty", resourceCulture);
            }
        }
        
        public static string TempEarlyWarning {
            get {
                return ResourceManager.GetString("TempEarlyWarning", resourceCulture);
            }
        }
        
        public static string TempeLess500 {
            get {
                return ResourceManager.GetString("TempeLess500", resourceCulture);
            }
        }
        
        public static string Temperature {
            get {
                return ResourceManager.GetString("Temperature", resourceCulture);
            }
        }
        
        public static string TemperatureCali {
            get {
                return ResourceManager.GetString("TemperatureCali", resourceCulture);
            }
        }
        
        public static string temperatureCheck {
            get {
                return ResourceManager.GetString("temperatureCheck", resourceCulture);
            }
        }
        
        public static string TemperatureCoefficient {
            get {
                return ResourceManager.GetString("TemperatureCoefficient", resourceCulture);
            }
        }
        
        public static string TemperatureNO {
            get {
                return ResourceManager.GetString("TemperatureNO", resourceCulture);
            }
        }
        
        public static string TemperatureOk {
            get {
                return ResourceManager.GetString("TemperatureOk", resourceCulture);
            }
        }
        
        public static string temperatureRiseTimeInterval {
            get {
                return ResourceManager.GetString("temperatureRiseTimeInterval", resourceCulture);
            }
        }
        
        public static string TemperatureType {
            get {
                return ResourceManager.GetString("TemperatureType", resourceCulture);
            }
        }
        
        public static string TemperatureTypeSetting {
            get {
                return ResourceManager.GetString("TemperatureTypeSetting", resourceCulture);
            }
        }
        
        public static string temperaturevalue {
            get {
                return ResourceManager.GetString("temperaturevalue", resourceCulture);
            }
        }
        
        public static string TemperOfAbsoluteZeroOnBaidu {
            get {
                return ResourceManager.GetString("TemperOfAbsoluteZeroOnBaidu", resourceCulture);
            }
        }
        
        public static string TempErrip {
            get {
                return ResourceManager.GetString("TempErrip", resourceCulture);
            }
        }
        
        public static string tempErrTime {
            get {
                return ResourceManager.GetString("tempErrTime", resourceCulture);
            }
        }
        
        public static string TempFlow {
            get {
                return ResourceManager.GetString("TempFlow", resourceCulture);
            }
        }
        
        public static string tempH {
            get {
                return ResourceManager.GetString("tempH", resourceCulture);
            }
        }
        
        public static string TempHeatingStop {
            get {
                return ResourceManager.GetString("TempHeatingStop", resourceCulture);
            }
        }
        
        public static string TempHeatingSwitch {
            get {
                return ResourceManager.GetString("TempHeatingSwitch", resourceCulture);
            }
        }
        
        public static string TempHumEnable {
            get {
                return ResourceManager.GetString("TempHumEnable", resourceCulture);
            }
        }
        
        public static string TempIn {
            get {
                return ResourceManager.GetString("TempIn", resourceCulture);
            }
        }
        
        public static string tempInterval {
            get {
                return ResourceManager.GetString("tempInterval", resourceCulture);
            }
        }
        
        public static string tempL {
            get {
                return ResourceManager.GetString("tempL", resourceCulture);
            }
        }
        
        public static string template {
            get {
                return ResourceManager.GetString("template", resourceCulture);
            }
        }
        
        public static string TemplateContent {
            get {
                return ResourceManager.GetString("TemplateContent", resourceCulture);
            }
        }
        
        public static string templateerror {
            get {
                return ResourceManager.GetString("templateerror", resourceCulture);
            }
        }
        
        public static string templateFileNotExist {
            get {
                return ResourceManager.GetString("templateFileNotExist", resourceCulture);
            }
        }
        
        public static string Templatenotnull {
            get {
                return ResourceManager.GetString("Templatenotnull", resourceCulture);
            }
        }
        
        public static string TempLower {
            get {
                return ResourceManager.GetString("TempLower", resourceCulture);
            }
        }
        
        public static string TempMeter {
            get {
                return ResourceManager.GetString("TempMeter", resourceCulture);
            }
        }
        
        public static string tempMinXtempMaxTemp {
            get {
                return ResourceManager.GetString("tempMinXtempMaxTemp", resourceCulture);
            }
        }
        
        public static string tempModeIndex {
            get {
                return ResourceManager.GetString("tempModeIndex", resourceCulture);
            }
        }
        
        public static string tempModeList {
            get {
                return ResourceManager.GetString("tempModeList", resourceCulture);
            }
        }
        
        public static string tempModeMap {
            get {
                return ResourceManager.GetString("tempModeMap", resourceCulture);
            }
        }
        
        public static string tempNotInChem {
            get {
                return ResourceManager.GetString("tempNotInChem", resourceCulture);
            }
        }
        
        public static string tempNotInRange {
            get {
                return ResourceManager.GetString("tempNotInRange", resourceCulture);
            }
        }
        
        public static string tempOffset {
            get {
                return ResourceManager.GetString("tempOffset", resourceCulture);
            }
        }
        
        public static string TempOffsetAndSetRange {
            get {
                return ResourceManager.GetString("TempOffsetAndSetRange", resourceCulture);
            }
        }
        
        public static string tempOffsetEmpty {
            get {
                return ResourceManager.GetString("tempOffsetEmpty", resourceCulture);
            }
        }
        
        public static string TemporaryNoSupportThisModeToGetKBValue {
            get {
                return ResourceManager.GetString("TemporaryNoSupportThisModeToGetKBValue", resourceCulture);
            }
        }
        
        public static string TempOut {
            get {
                return ResourceManager.GetString("TempOut", resourceCulture);
            }
        }
        
        public static string tempOverLimit {
            get {
                return ResourceManager.GetString("tempOverLimit", resourceCulture);
            }
        }
        
        public static string tempPressChg {
            get {
                return ResourceManager.GetString("tempPressChg", resourceCulture);
            }
        }
        
        public static string tempProtDelay {
            get {
                return ResourceManager.GetString("tempProtDelay", resourceCulture);
            }
        }
        
        public static string tempProtParamEmpty {
            get {
                return ResourceManager.GetString("tempProtParamEmpty", resourceCulture);
            }
        }
        
        public static string TempPrt {
            get {
                return ResourceManager.GetString("TempPrt", resourceCulture);
            }
        }
        
        public static string tempRangeEmpty {
            get {
                return ResourceManager.GetString("tempRangeEmpty", resourceCulture);
            }
        }
        
        public static string tempRangeJudge {
            get {
                return ResourceManager.GetString("tempRangeJudge", resourceCulture);
            }
        }
        
        public static string tempRangeJudgeLogic {
            get {
                return ResourceManager.GetString("tempRangeJudgeLogic", resourceCulture);
            }
        }
        
        public static string TempRangeUnc {
            get {
                return ResourceManager.GetString("TempRangeUnc", resourceCulture);
            }
        }
        
        public static string TempRate {
            get {
                return ResourceManager.GetString("TempRate", resourceCulture);
            }
        }
        
        public static string TempReadUnc {
            get {
                return ResourceManager.GetString("TempReadUnc", resourceCulture);
            }
        }
        
        public static string tempRise {
            get {
                return ResourceManager.GetString("tempRise", resourceCulture);
            }
        }
        
        public static string tempRiseDrop {
            get {
                return ResourceManager.GetString("tempRiseDrop", resourceCulture);
            }
        }
        
        public static string tempRiseTip {
            get {
                return ResourceManager.GetString("tempRiseTip", resourceCulture);
            }
        }
        
        public static string tempSection {
            get {
                return ResourceManager.GetString("tempSection", resourceCulture);
            }
        }
        
        public static string TempSmokeComboPrt {
            get {
                return ResourceManager.GetString("TempSmokeComboPrt", resourceCulture);
            }
        }
        
        public static string TempTolerance {
            get {
                return ResourceManager.GetString("TempTolerance", resourceCulture);
            }
        }
    }
}
