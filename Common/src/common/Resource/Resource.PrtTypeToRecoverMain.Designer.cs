namespace Common.Resource {
    public partial class Resource {
        
        public static string prtType_PrtVoltDropTime {
            get {
                return ResourceManager.GetString("prtType_PrtVoltDropTime", resourceCulture);
            }
        }
        
        public static string prtType_prtVoltDropValue {
            get {
                return ResourceManager.GetString("prtType_prtVoltDropValue", resourceCulture);
            }
        }
        
        public static string prtType_recordCurr {
            get {
                return ResourceManager.GetString("prtType_recordCurr", resourceCulture);
            }
        }
        
        public static string prtType_recordTime {
            get {
                return ResourceManager.GetString("prtType_recordTime", resourceCulture);
            }
        }
        
        public static string prtType_recordVolt {
            get {
                return ResourceManager.GetString("prtType_recordVolt", resourceCulture);
            }
        }
        
        public static string prtType_releasePressureLeakageRate {
            get {
                return ResourceManager.GetString("prtType_releasePressureLeakageRate", resourceCulture);
            }
        }
        
        public static string prtType_releasePressureLeakageRateTime {
            get {
                return ResourceManager.GetString("prtType_releasePressureLeakageRateTime", resourceCulture);
            }
        }
        
        public static string prtType_releaseTime {
            get {
                return ResourceManager.GetString("prtType_releaseTime", resourceCulture);
            }
        }
        
        public static string prtTypeNull {
            get {
                return ResourceManager.GetString("prtTypeNull", resourceCulture);
            }
        }
        
        public static string prtVoltH {
            get {
                return ResourceManager.GetString("prtVoltH", resourceCulture);
            }
        }
        
        public static string prtVoltL {
            get {
                return ResourceManager.GetString("prtVoltL", resourceCulture);
            }
        }
        
        public static string PrtWhenPanErr {
            get {
                return ResourceManager.GetString("PrtWhenPanErr", resourceCulture);
            }
        }
        
        public static string PSelectExport {
            get {
                return ResourceManager.GetString("PSelectExport", resourceCulture);
            }
        }
        
        public static string PSXmlFile {
            get {
                return ResourceManager.GetString("PSXmlFile", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT1 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT1", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT10 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT10", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT11 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT11", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT12 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT12", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT13 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT13", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT14 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT14", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT15 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT15", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT16 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT16", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT17 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT17", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT18 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT18", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT19 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT19", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT2 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT2", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT20 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT20", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT21 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT21", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT4 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT4", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT5 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT5", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT6 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT6", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT7 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT7", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT8 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT8", resourceCulture);
            }
        }
        
        public static string PtInterface0LogDPT9 {
            get {
                return ResourceManager.GetString("PtInterface0LogDPT9", resourceCulture);
            }
        }
        
        public static string PullAutoCaliSourceChlSet {
            get {
                return ResourceManager.GetString("PullAutoCaliSourceChlSet", resourceCulture);
            }
        }
        
        public static string pullLine {
            get {
                return ResourceManager.GetString("pullLine", resourceCulture);
            }
        }
        
        public static string PullWireMode {
            get {
                return ResourceManager.GetString("PullWireMode", resourceCulture);
            }
        }
        
        public static string pulse {
            get {
                return ResourceManager.GetString("pulse", resourceCulture);
            }
        }
        
        public static string pulseCheck {
            get {
                return ResourceManager.GetString("pulseCheck", resourceCulture);
            }
        }
        
        public static string PulseCnt {
            get {
                return ResourceManager.GetString("PulseCnt", resourceCulture);
            }
        }
        
        public static string PulseCnt1 {
            get {
                return ResourceManager.GetString("PulseCnt1", resourceCulture);
            }
        }
        
        public static string pulseCount {
            get {
                return ResourceManager.GetString("pulseCount", resourceCulture);
            }
        }
        
        public static string pulseCycleNumber {
            get {
                return ResourceManager.GetString("pulseCycleNumber", resourceCulture);
            }
        }
        
        public static string pulseDcir {
            get {
                return ResourceManager.GetString("pulseDcir", resourceCulture);
            }
        }
        
        public static string pulseDcir_P {
            get {
                return ResourceManager.GetString("pulseDcir_P", resourceCulture);
            }
        }
        
        public static string pulseDischargeTime {
            get {
                return ResourceManager.GetString("pulseDischargeTime", resourceCulture);
            }
        }
        
        public static string pulseMaxRow {
            get {
                return ResourceManager.GetString("pulseMaxRow", resourceCulture);
            }
        }
        
        public static string PulseMode {
            get {
                return ResourceManager.GetString("PulseMode", resourceCulture);
            }
        }
        
        public static string pulseNoteMsg {
            get {
                return ResourceManager.GetString("pulseNoteMsg", resourceCulture);
            }
        }
        
        public static string pulseRangeCheck {
            get {
                return ResourceManager.GetString("pulseRangeCheck", resourceCulture);
            }
        }
        
        public static string PulseRangeEmpty {
            get {
                return ResourceManager.GetString("PulseRangeEmpty", resourceCulture);
            }
        }
        
        public static string pulseTime {
            get {
                return ResourceManager.GetString("pulseTime", resourceCulture);
            }
        }
        
        public static string PulseTwoCurrLessThanPulseOneCurr {
            get {
                return ResourceManager.GetString("PulseTwoCurrLessThanPulseOneCurr", resourceCulture);
            }
        }
        
        public static string pulseType {
            get {
                return ResourceManager.GetString("pulseType", resourceCulture);
            }
        }
        
        public static string PulseTypeInvalid {
            get {
                return ResourceManager.GetString("PulseTypeInvalid", resourceCulture);
            }
        }
        
        public static string pulseValue {
            get {
                return ResourceManager.GetString("pulseValue", resourceCulture);
            }
        }
        
        public static string pulseVoltHOutofRange {
            get {
                return ResourceManager.GetString("pulseVoltHOutofRange", resourceCulture);
            }
        }
        
        public static string pulseVoltLOutofRange {
            get {
                return ResourceManager.GetString("pulseVoltLOutofRange", resourceCulture);
            }
        }
        
        public static string pulseWidth {
            get {
                return ResourceManager.GetString("pulseWidth", resourceCulture);
            }
        }
        
        public static string PushConfiguration {
            get {
                return ResourceManager.GetString("PushConfiguration", resourceCulture);
            }
        }
        
        public static string PushIPRegularly {
            get {
                return ResourceManager.GetString("PushIPRegularly", resourceCulture);
            }
        }
        
        public static string Pushmanner {
            get {
                return ResourceManager.GetString("Pushmanner", resourceCulture);
            }
        }
        
        public static string PushPullIntoPlace {
            get {
                return ResourceManager.GetString("PushPullIntoPlace", resourceCulture);
            }
        }
        
        public static string PushPullReset {
            get {
                return ResourceManager.GetString("PushPullReset", resourceCulture);
            }
        }
        
        public static string PValueseterror {
            get {
                return ResourceManager.GetString("PValueseterror", resourceCulture);
            }
        }
        
        public static string PValuesetFail {
            get {
                return ResourceManager.GetString("PValuesetFail", resourceCulture);
            }
        }
        
        public static string PVoverheat {
            get {
                return ResourceManager.GetString("PVoverheat", resourceCulture);
            }
        }
        
        public static string pwd {
            get {
                return ResourceManager.GetString("pwd", resourceCulture);
            }
        }
        
        public static string pwdConfirm {
            get {
                return ResourceManager.GetString("pwdConfirm", resourceCulture);
            }
        }
        
        public static string pwdEmpty {
            get {
                return ResourceManager.GetString("pwdEmpty", resourceCulture);
            }
        }
        
        public static string pwdemptyaddnew {
            get {
                return ResourceManager.GetString("pwdemptyaddnew", resourceCulture);
            }
        }
        
        public static string pwdErr {
            get {
                return ResourceManager.GetString("pwdErr", resourceCulture);
            }
        }
        
        public static string pwdWhenExit {
            get {
                return ResourceManager.GetString("pwdWhenExit", resourceCulture);
            }
        }
        
        public static string PwmErr {
            get {
                return ResourceManager.GetString("PwmErr", resourceCulture);
            }
        }
        
        public static string PWMSignal {
            get {
                return ResourceManager.GetString("PWMSignal", resourceCulture);
            }
        }
        
        public static string Q_V {
            get {
                return ResourceManager.GetString("Q_V", resourceCulture);
            }
        }
        
        public static string QRCode {
            get {
                return ResourceManager.GetString("QRCode", resourceCulture);
            }
        }
        
        public static string QT_FACTORYNAME {
            get {
                return ResourceManager.GetString("QT_FACTORYNAME", resourceCulture);
            }
        }
        
        public static string qualified {
            get {
                return ResourceManager.GetString("qualified", resourceCulture);
            }
        }
        
        public static string quaryCloudFolderFail {
            get {
                return ResourceManager.GetString("quaryCloudFolderFail", resourceCulture);
            }
        }
        
        public static string query {
            get {
                return ResourceManager.GetString("query", resourceCulture);
            }
        }
        
        public static string QueryAllDevicesOnlineStart {
            get {
                return ResourceManager.GetString("QueryAllDevicesOnlineStart", resourceCulture);
            }
        }
        
        public static string QueryBarSource {
            get {
                return ResourceManager.GetString("QueryBarSource", resourceCulture);
            }
        }
        
        public static string QueryByDay {
            get {
                return ResourceManager.GetString("QueryByDay", resourceCulture);
            }
        }
        
        public static string QueryByTime {
            get {
                return ResourceManager.GetString("QueryByTime", resourceCulture);
            }
        }
        
        public static string queryChlLock {
            get {
                return ResourceManager.GetString("queryChlLock", resourceCulture);
            }
        }
        
        public static string QueryDate {
            get {
                return ResourceManager.GetString("QueryDate", resourceCulture);
            }
        }
        
        public static string QueryDaysSmall {
            get {
                return ResourceManager.GetString("QueryDaysSmall", resourceCulture);
            }
        }
        
        public static string queryDevResetFailStopTest {
            get {
                return ResourceManager.GetString("queryDevResetFailStopTest", resourceCulture);
            }
        }
        
        public static string queryHisDataEmpty {
            get {
                return ResourceManager.GetString("queryHisDataEmpty", resourceCulture);
            }
        }
        
        public static string QueryLockText1 {
            get {
                return ResourceManager.GetString("QueryLockText1", resourceCulture);
            }
        }
        
        public static string QueryLockText2 {
            get {
                return ResourceManager.GetString("QueryLockText2", resourceCulture);
            }
        }
        
        public static string QueryLockText3 {
            get {
                return ResourceManager.GetString("QueryLockText3", resourceCulture);
            }
        }
        
        public static string queryMonthBackup {
            get {
                return ResourceManager.GetString("queryMonthBackup", resourceCulture);
            }
        }
        
        public static string queryMoveAuxChl {
            get {
                return ResourceManager.GetString("queryMoveAuxChl", resourceCulture);
            }
        }
        
        public static string queryRange {
            get {
                return ResourceManager.GetString("queryRange", resourceCulture);
            }
        }
        
        public static string QueryRecoverFileInfo {
            get {
                return ResourceManager.GetString("QueryRecoverFileInfo", resourceCulture);
            }
        }
        
        public static string QuerySequenceBarcodeNG {
            get {
                return ResourceManager.GetString("QuerySequenceBarcodeNG", resourceCulture);
            }
        }
        
        public static string QuerySettingOperationResult {
            get {
                return ResourceManager.GetString("QuerySettingOperationResult", resourceCulture);
            }
        }
        
        public static string queryStart {
            get {
                return ResourceManager.GetString("queryStart", resourceCulture);
            }
        }
        
        public static string queryTrayCodeByFormationNameDataEmpty {
            get {
                return ResourceManager.GetString("queryTrayCodeByFormationNameDataEmpty", resourceCulture);
            }
        }
        
        public static string queryTrayCodeByFormationNameValueEmpty {
            get {
                return ResourceManager.GetString("queryTrayCodeByFormationNameValueEmpty", resourceCulture);
            }
        }
        
        public static string QueryType {
            get {
                return ResourceManager.GetString("QueryType", resourceCulture);
            }
        }
        
        public static string queryWeekBackup {
            get {
                return ResourceManager.GetString("queryWeekBackup", resourceCulture);
            }
        }
        
        public static string queryZeroCaliFailure {
            get {
                return ResourceManager.GetString("queryZeroCaliFailure", resourceCulture);
            }
        }
        
        public static string queryZeroCaliSuccess {
            get {
                return ResourceManager.GetString("queryZeroCaliSuccess", resourceCulture);
            }
        }
        
        public static string QuickScan {
            get {
                return ResourceManager.GetString("QuickScan", resourceCulture);
            }
        }
        
        public static string r7mesStepIdEmpty {
            get {
                return ResourceManager.GetString("r7mesStepIdEmpty", resourceCulture);
            }
        }
        
        public static string r7mesUserIdEmpty {
            get {
                return ResourceManager.GetString("r7mesUserIdEmpty", resourceCulture);
            }
        }
        
        public static string rabbitmqConfigError {
            get {
                return ResourceManager.GetString("rabbitmqConfigError", resourceCulture);
            }
        }
        
        public static string Ramp {
            get {
                return ResourceManager.GetString("Ramp", resourceCulture);
            }
        }
        
        public static string rampNumbers {
            get {
                return ResourceManager.GetString("rampNumbers", resourceCulture);
            }
        }
        
        public static string range {
            get {
                return ResourceManager.GetString("range", resourceCulture);
            }
        }
        
        public static string RangeCannotBe0 {
            get {
                return ResourceManager.GetString("RangeCannotBe0", resourceCulture);
            }
        }
        
        public static string rangeDiff {
            get {
                return ResourceManager.GetString("rangeDiff", resourceCulture);
            }
        }
        
        public static string RangeID {
            get {
                return ResourceManager.GetString("RangeID", resourceCulture);
            }
        }
        
        public static string RangeIDValue {
            get {
                return ResourceManager.GetString("RangeIDValue", resourceCulture);
            }
        }
        
        public static string rangeInOk {
            get {
                return ResourceManager.GetString("rangeInOk", resourceCulture);
            }
        }
        
        public static string RangeIsZero {
            get {
                return ResourceManager.GetString("RangeIsZero", resourceCulture);
            }
        }
        
        public static string RangeLimitValue {
            get {
                return ResourceManager.GetString("RangeLimitValue", resourceCulture);
            }
        }
        
        public static string RangeMeasuredResistanceAndUncertaintyCannotBeEmpty {
            get {
                return ResourceManager.GetString("RangeMeasuredResistanceAndUncertaintyCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string rangeOutOk {
            get {
                return ResourceManager.GetString("rangeOutOk", resourceCulture);
            }
        }
        
        public static string rangePrecision {
            get {
                return ResourceManager.GetString("rangePrecision", resourceCulture);
            }
        }
        
        public static string rangeSelect {
            get {
                return ResourceManager.GetString("rangeSelect", resourceCulture);
            }
        }
        
        public static string rangeSetting {
            get {
                return ResourceManager.GetString("rangeSetting", resourceCulture);
            }
        }
        
        public static string RangeTemperature {
            get {
                return ResourceManager.GetString("RangeTemperature", resourceCulture);
            }
        }
        
        public static string RangeUnc {
            get {
                return ResourceManager.GetString("RangeUnc", resourceCulture);
            }
        }
        
        public static string RangeValue {
            get {
                return ResourceManager.GetString("RangeValue", resourceCulture);
            }
        }
        
        public static string RankAccuracy {
            get {
                return ResourceManager.GetString("RankAccuracy", resourceCulture);
            }
        }
        
        public static string RateCurr {
            get {
                return ResourceManager.GetString("RateCurr", resourceCulture);
            }
        }
        
        public static string RatedResistance {
            get {
                return ResourceManager.GetString("RatedResistance", resourceCulture);
            }
        }
        
        public static string rateMode {
            get {
                return ResourceManager.GetString("rateMode", resourceCulture);
            }
        }
        
        public static string ratio {
            get {
                return ResourceManager.GetString("ratio", resourceCulture);
            }
        }
        
        public static string ratio2 {
            get {
                return ResourceManager.GetString("ratio2", resourceCulture);
            }
        }
        
        public static string ratioCanNotEmpty {
            get {
                return ResourceManager.GetString("ratioCanNotEmpty", resourceCulture);
            }
        }
        
        public static string RawValue {
            get {
                return ResourceManager.GetString("RawValue", resourceCulture);
            }
        }
        
        public static string RChgDataAssignedStep {
            get {
                return ResourceManager.GetString("RChgDataAssignedStep", resourceCulture);
            }
        }
        
        public static string Reach {
            get {
                return ResourceManager.GetString("Reach", resourceCulture);
            }
        }
        
        public static string reacquire {
            get {
                return ResourceManager.GetString("reacquire", resourceCulture);
            }
        }
        
        public static string Read {
            get {
                return ResourceManager.GetString("Read", resourceCulture);
            }
        }
        
        public static string ReadAndWriteEmpty {
            get {
                return ResourceManager.GetString("ReadAndWriteEmpty", resourceCulture);
            }
        }
        
        public static string ReadDataLength {
            get {
                return ResourceManager.GetString("ReadDataLength", resourceCulture);
            }
        }
        
        public static string ReadDirectCurr {
            get {
                return ResourceManager.GetString("ReadDirectCurr", resourceCulture);
            }
        }
        
        public static string ReadFault {
            get {
                return ResourceManager.GetString("ReadFault", resourceCulture);
            }
        }
        
        public static string ReadFun {
            get {
                return ResourceManager.GetString("ReadFun", resourceCulture);
            }
        }
        
        public static string ReadFunSet {
            get {
                return ResourceManager.GetString("ReadFunSet", resourceCulture);
            }
        }
        
        public static string readHeadFailed {
            get {
                return ResourceManager.GetString("readHeadFailed", resourceCulture);
            }
        }
        
        public static string ReadInfo {
            get {
                return ResourceManager.GetString("ReadInfo", resourceCulture);
            }
        }
        
        public static string Reading {
            get {
                return ResourceManager.GetString("Reading", resourceCulture);
            }
        }
        
        public static string ReadingMethod {
            get {
                return ResourceManager.GetString("ReadingMethod", resourceCulture);
            }
        }
        
        public static string ReadingTemperature {
            get {
                return ResourceManager.GetString("ReadingTemperature", resourceCulture);
            }
        }
        
        public static string ReadingUnc {
            get {
                return ResourceManager.GetString("ReadingUnc", resourceCulture);
            }
        }
        
        public static string ReadKB {
            get {
                return ResourceManager.GetString("ReadKB", resourceCulture);
            }
        }
        
        public static string ReadOne {
            get {
                return ResourceManager.GetString("ReadOne", resourceCulture);
            }
        }
        
        public static string readRangeUncertaintyType {
            get {
                return ResourceManager.GetString("readRangeUncertaintyType", resourceCulture);
            }
        }
        
        public static string ReadRegCount {
            get {
                return ResourceManager.GetString("ReadRegCount", resourceCulture);
            }
        }
        
        public static string ReadShuntVolt {
            get {
                return ResourceManager.GetString("ReadShuntVolt", resourceCulture);
            }
        }
        
        public static string readSize {
            get {
                return ResourceManager.GetString("readSize", resourceCulture);
            }
        }
        
        public static string readStepFileErr {
            get {
                return ResourceManager.GetString("readStepFileErr", resourceCulture);
            }
        }
        
        public static string readStepIDFailed {
            get {
                return ResourceManager.GetString("readStepIDFailed", resourceCulture);
            }
        }
        
        public static string ReadWrite {
            get {
                return ResourceManager.GetString("ReadWrite", resourceCulture);
            }
        }
        
        public static string ReadyFinish {
            get {
                return ResourceManager.GetString("ReadyFinish", resourceCulture);
            }
        }
        
        public static string ReadZeroPointData {
            get {
                return ResourceManager.GetString("ReadZeroPointData", resourceCulture);
            }
        }
        
        public static string realChlID {
            get {
                return ResourceManager.GetString("realChlID", resourceCulture);
            }
        }
        
        public static string realDevID {
            get {
                return ResourceManager.GetString("realDevID", resourceCulture);
            }
        }
        
        public static string realDevType {
            get {
                return ResourceManager.GetString("realDevType", resourceCulture);
            }
        }
        
        public static string realIP {
            get {
                return ResourceManager.GetString("realIP", resourceCulture);
            }
        }
        
        public static string RealStepNo {
            get {
                return ResourceManager.GetString("RealStepNo", resourceCulture);
            }
        }
        
        public static string RealTimeData {
            get {
                return ResourceManager.GetString("RealTimeData", resourceCulture);
            }
        }
        
        public static string realUnitID {
            get {
                return ResourceManager.GetString("realUnitID", resourceCulture);
            }
        }
        
        public static string Rec {
            get {
                return ResourceManager.GetString("Rec", resourceCulture);
            }
        }
        
        public static string ReceiveConfig {
            get {
                return ResourceManager.GetString("ReceiveConfig", resourceCulture);
            }
        }
        
        public static string ReceiveData {
            get {
                return ResourceManager.GetString("ReceiveData", resourceCulture);
            }
        }
        
        public static string ReceivedTrayinInfoButLineNotWaitingStart {
            get {
                return ResourceManager.GetString("ReceivedTrayinInfoButLineNotWaitingStart", resourceCulture);
            }
        }
        
        public static string ReceivedTrayinInfoExcept {
            get {
                return ResourceManager.GetString("ReceivedTrayinInfoExcept", resourceCulture);
            }
        }
        
        public static string receiveFormat {
            get {
                return ResourceManager.GetString("receiveFormat", resourceCulture);
            }
        }
        
        public static string receiveOnly {
            get {
                return ResourceManager.GetString("receiveOnly", resourceCulture);
            }
        }
        
        public static string Receiver {
            get {
                return ResourceManager.GetString("Receiver", resourceCulture);
            }
        }
        
        public static string receiveraddress {
            get {
                return ResourceManager.GetString("receiveraddress", resourceCulture);
            }
        }
        
        public static string recent {
            get {
                return ResourceManager.GetString("recent", resourceCulture);
            }
        }
        
        public static string ReCheckInaccuracy {
            get {
                return ResourceManager.GetString("ReCheckInaccuracy", resourceCulture);
            }
        }
        
        public static string recipientname {
            get {
                return ResourceManager.GetString("recipientname", resourceCulture);
            }
        }
        
        public static string recodeBatteryInfo {
            get {
                return ResourceManager.GetString("recodeBatteryInfo", resourceCulture);
            }
        }
        
        public static string reconnect {
            get {
                return ResourceManager.GetString("reconnect", resourceCulture);
            }
        }
        
        public static string reconnectGetCaliTaskId {
            get {
                return ResourceManager.GetString("reconnectGetCaliTaskId", resourceCulture);
            }
        }
        
        public static string record {
            get {
                return ResourceManager.GetString("record", resourceCulture);
            }
        }
        
        public static string record_time {
            get {
                return ResourceManager.GetString("record_time", resourceCulture);
            }
        }
        
        public static string RecordAuxTempTip {
            get {
                return ResourceManager.GetString("RecordAuxTempTip", resourceCulture);
            }
        }
        
        public static string RecordAuxTimeTip {
            get {
                return ResourceManager.GetString("RecordAuxTimeTip", resourceCulture);
            }
        }
        
        public static string RecordAuxVoltTip {
            get {
                return ResourceManager.GetString("RecordAuxVoltTip", resourceCulture);
            }
        }
        
        public static string recordBarcode {
            get {
                return ResourceManager.GetString("recordBarcode", resourceCulture);
            }
        }
        
        public static string recordCount {
            get {
                return ResourceManager.GetString("recordCount", resourceCulture);
            }
        }
        
        public static string recordCurr {
            get {
                return ResourceManager.GetString("recordCurr", resourceCulture);
            }
        }
        
        public static string recordData {
            get {
                return ResourceManager.GetString("recordData", resourceCulture);
            }
        }
        
        public static string recorddeciset {
            get {
                return ResourceManager.GetString("recorddeciset", resourceCulture);
            }
        }
        
        public static string recordEmpty {
            get {
                return ResourceManager.GetString("recordEmpty", resourceCulture);
            }
        }
        
        public static string RecordFieldPlethora {
            get {
                return ResourceManager.GetString("RecordFieldPlethora", resourceCulture);
            }
        }
        
        public static string RecordFormatUnpackFail {
            get {
                return ResourceManager.GetString("RecordFormatUnpackFail", resourceCulture);
            }
        }
        
        public static string recordID {
            get {
                return ResourceManager.GetString("recordID", resourceCulture);
            }
        }
        
        public static string recording {
            get {
                return ResourceManager.GetString("recording", resourceCulture);
            }
        }
        
        public static string recordInterval {
            get {
                return ResourceManager.GetString("recordInterval", resourceCulture);
            }
        }
        
        public static string recordIntervalWhenFinish {
            get {
                return ResourceManager.GetString("recordIntervalWhenFinish", resourceCulture);
            }
        }
        
        public static string recordIntervalWhenPause {
            get {
                return ResourceManager.GetString("recordIntervalWhenPause", resourceCulture);
            }
        }
        
        public static string recordIntervalWhenPrt {
            get {
                return ResourceManager.GetString("recordIntervalWhenPrt", resourceCulture);
            }
        }
        
        public static string recordIntervalWhenStop {
            get {
                return ResourceManager.GetString("recordIntervalWhenStop", resourceCulture);
            }
        }
        
        public static string recordLayer {
            get {
                return ResourceManager.GetString("recordLayer", resourceCulture);
            }
        }
        
        public static string recordLayerDetailDataInterval {
            get {
                return ResourceManager.GetString("recordLayerDetailDataInterval", resourceCulture);
            }
        }
        
        public static string RecordLayoutDataIntervalCantEmpty {
            get {
                return ResourceManager.GetString("RecordLayoutDataIntervalCantEmpty", resourceCulture);
            }
        }
        
        public static string RecordMainCurrTip {
            get {
                return ResourceManager.GetString("RecordMainCurrTip", resourceCulture);
            }
        }
        
        public static string RecordMainTimeTip {
            get {
                return ResourceManager.GetString("RecordMainTimeTip", resourceCulture);
            }
        }
        
        public static string RecordMainVoltTip {
            get {
                return ResourceManager.GetString("RecordMainVoltTip", resourceCulture);
            }
        }
        
        public static string Recordnamenull {
            get {
                return ResourceManager.GetString("Recordnamenull", resourceCulture);
            }
        }
        
        public static string RecordNo {
            get {
                return ResourceManager.GetString("RecordNo", resourceCulture);
            }
        }
        
        public static string recordPoint {
            get {
                return ResourceManager.GetString("recordPoint", resourceCulture);
            }
        }
        
        public static string RecordQuery {
            get {
                return ResourceManager.GetString("RecordQuery", resourceCulture);
            }
        }
        
        public static string recordSetting {
            get {
                return ResourceManager.GetString("recordSetting", resourceCulture);
            }
        }
        
        public static string RecordSheetName {
            get {
                return ResourceManager.GetString("RecordSheetName", resourceCulture);
            }
        }
        
        public static string recordTime {
            get {
                return ResourceManager.GetString("recordTime", resourceCulture);
            }
        }
        
        public static string recordTooSmall {
            get {
                return ResourceManager.GetString("recordTooSmall", resourceCulture);
            }
        }
        
        public static string recordunit {
            get {
                return ResourceManager.GetString("recordunit", resourceCulture);
            }
        }
        
        public static string recordunitset {
            get {
                return ResourceManager.GetString("recordunitset", resourceCulture);
            }
        }
        
        public static string Recordurlinvalid {
            get {
                return ResourceManager.GetString("Recordurlinvalid", resourceCulture);
            }
        }
        
        public static string Recordurlnull {
            get {
                return ResourceManager.GetString("Recordurlnull", resourceCulture);
            }
        }
        
        public static string recordVolt {
            get {
                return ResourceManager.GetString("recordVolt", resourceCulture);
            }
        }
        
        public static string recordWhenFinish {
            get {
                return ResourceManager.GetString("recordWhenFinish", resourceCulture);
            }
        }
        
        public static string recordWhenFinishTip {
            get {
                return ResourceManager.GetString("recordWhenFinishTip", resourceCulture);
            }
        }
        
        public static string recordWhenPause {
            get {
                return ResourceManager.GetString("recordWhenPause", resourceCulture);
            }
        }
        
        public static string recordWhenPauseTip {
            get {
                return ResourceManager.GetString("recordWhenPauseTip", resourceCulture);
            }
        }
        
        public static string recordWhenPrt {
            get {
                return ResourceManager.GetString("recordWhenPrt", resourceCulture);
            }
        }
        
        public static string recordWhenStop {
            get {
                return ResourceManager.GetString("recordWhenStop", resourceCulture);
            }
        }
        
        public static string RecoverChlAllTestDataStopSvr {
            get {
                return ResourceManager.GetString("RecoverChlAllTestDataStopSvr", resourceCulture);
            }
        }
        
        public static string RecoverCurrTestInfo {
            get {
                return ResourceManager.GetString("RecoverCurrTestInfo", resourceCulture);
            }
        }
        
        public static string RecoverData {
            get {
                return ResourceManager.GetString("RecoverData", resourceCulture);
            }
        }
        
        public static string RecoverDataFromCustomSetSearchCndResult {
            get {
                return ResourceManager.GetString("RecoverDataFromCustomSetSearchCndResult", resourceCulture);
            }
        }
        
        public static string RecoverDataSource {
            get {
                return ResourceManager.GetString("RecoverDataSource", resourceCulture);
            }
        }
        
        public static string recoverfailed {
            get {
                return ResourceManager.GetString("recoverfailed", resourceCulture);
            }
        }
        
        public static string RecoverFinish {
            get {
                return ResourceManager.GetString("RecoverFinish", resourceCulture);
            }
        }
        
        public static string recoverFinishTip {
            get {
                return ResourceManager.GetString("recoverFinishTip", resourceCulture);
            }
        }
        
        public static string RecoverHis {
            get {
                return ResourceManager.GetString("RecoverHis", resourceCulture);
            }
        }
        
        public static string recoveringExist {
            get {
                return ResourceManager.GetString("recoveringExist", resourceCulture);
            }
        }
        
        public static string RecoverLocalServerAllHisTestData {
            get {
                return ResourceManager.GetString("RecoverLocalServerAllHisTestData", resourceCulture);
            }
        }
        
        public static string RecoverMainChl {
            get {
                return ResourceManager.GetString("RecoverMainChl", resourceCulture);
            }
        }
    }
}
