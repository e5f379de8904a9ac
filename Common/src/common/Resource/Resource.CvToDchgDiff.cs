/*
 * Exposes localized text entries as static read-only string properties. Each property hands a key
 * identical to its own name to the shared ResourceManager and returns whatever comes back. Every
 * getter also passes the same resourceCulture field, so all of them follow one culture setting,
 * and a change to that field affects every later read. Nothing is cached here: each property
 * access performs a fresh lookup. Being static, the getters need no instance; they rely only on
 * ResourceManager and resourceCulture, which the language therefore requires to be static as well.
 */
namespace Common.Resource {
    public partial class Resource {
        
        /// <summary>
        /// The property name and the key literal are the same token, cvEi. Renaming either one
        /// alone makes this getter fetch a different entry, or none, from the one its callers
        /// expect.
        /// </summary>
        public static string cvEi {
            get {
                // resourceCulture is read when the call runs, not captured earlier. A culture
                // change made through that field is therefore picked up on the very next access,
                // with no reset needed here or in any sibling getter.
                return ResourceManager.GetString("cvEi", resourceCulture);
            }
        }
        
        public static string cvEndVolt {
            get {
                return ResourceManager.GetString("cvEndVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// cvParam and cycleParaSet are separate keys with separate entries. Editing the stored
        /// text of one has no effect on what the other returns.
        /// </summary>
        public static string cvParam {
            get {
                return ResourceManager.GetString("cvParam", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the property's casing exactly (capital CV here, lowercase cv in its
        /// neighbours). The string passed to GetString is what selects the entry, so the case of
        /// this literal must match how the entry is stored.
        /// </summary>
        public static string CVPercent {
            get {
                return ResourceManager.GetString("CVPercent", resourceCulture);
            }
        }
        
        public static string cvRange {
            get {
                return ResourceManager.GetString("cvRange", resourceCulture);
            }
        }
        
        public static string cvRecord {
            get {
                return ResourceManager.GetString("cvRecord", resourceCulture);
            }
        }
        
        public static string cvSpeed {
            get {
                return ResourceManager.GetString("cvSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        /// CVTime, CycleTime and cycleStartTime are three independent lookups. None of them is
        /// derived from another, so each needs its own stored entry.
        /// </summary>
        public static string CVTime {
            get {
                return ResourceManager.GetString("CVTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Cycle is the bare key. The many cycle-prefixed getters that follow each run their own
        /// lookup and share nothing with this one except the manager and the culture.
        /// </summary>
        public static string Cycle {
            get {
                return ResourceManager.GetString("Cycle", resourceCulture);
            }
        }
        
        public static string cycleAlarmPleaseHandle {
            get {
                return ResourceManager.GetString("cycleAlarmPleaseHandle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written in the literal. Any correction to its spelling has to
        /// be made in the stored resource entry and in this string together, or the lookup stops
        /// finding its entry.
        /// </summary>
        public static string cycleCapEnble {
            get {
                return ResourceManager.GetString("cycleCapEnble", resourceCulture);
            }
        }
        
        public static string CycleCCapChange {
            get {
                return ResourceManager.GetString("CycleCCapChange", resourceCulture);
            }
        }
        
        public static string cycleChgDchgCap {
            get {
                return ResourceManager.GetString("cycleChgDchgCap", resourceCulture);
            }
        }
        
        /// <summary>
        /// CycleCnd and CycleCnt differ by one letter but are unrelated keys. A caller that picks
        /// the wrong property gets the other entry's text, with nothing here to catch it.
        /// </summary>
        public static string CycleCnd {
            get {
                return ResourceManager.GetString("CycleCnd", resourceCulture);
            }
        }
        
        public static string CycleCnt {
            get {
                return ResourceManager.GetString("CycleCnt", resourceCulture);
            }
        }
        
        public static string cycleCompare {
            get {
                return ResourceManager.GetString("cycleCompare", resourceCulture);
            }
        }
        
        /// <summary>
        /// cycleCount, CycleCnt, cycleCountType and cycleStatisticsCount are four distinct entries.
        /// The getter does no counting; it only returns stored text.
        /// </summary>
        public static string cycleCount {
            get {
                return ResourceManager.GetString("cycleCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 3 is just part of the key text. This getter compares nothing and returns the stored
        /// string unchanged.
        /// </summary>
        public static string cycleCountLess3 {
            get {
                return ResourceManager.GetString("cycleCountLess3", resourceCulture);
            }
        }
        
        /// <summary>
        /// CycleCountMustGreaterZero and cycleCountMustLargeThan0 are two separate keys. Their
        /// stored texts are not kept in step by this code, so switching a caller from one to the
        /// other can change what the user sees.
        /// </summary>
        public static string CycleCountMustGreaterZero {
            get {
                return ResourceManager.GetString("CycleCountMustGreaterZero", resourceCulture);
            }
        }
        
        /// <summary>
        /// cycleCountMustInCycleStep and cycleJumpStepMustInCycleStep share a suffix but are looked
        /// up independently by their full literal.
        /// </summary>
        public static string cycleCountMustInCycleStep {
            get {
                return ResourceManager.GetString("cycleCountMustInCycleStep", resourceCulture);
            }
        }
        
        public static string cycleCountMustLargeThan0 {
            get {
                return ResourceManager.GetString("cycleCountMustLargeThan0", resourceCulture);
            }
        }
        
        public static string cycleCountType {
            get {
                return ResourceManager.GetString("cycleCountType", resourceCulture);
            }
        }
        
        public static string cycleDataExport {
            get {
                return ResourceManager.GetString("cycleDataExport", resourceCulture);
            }
        }
        
        public static string CycleDCapChange {
            get {
                return ResourceManager.GetString("CycleDCapChange", resourceCulture);
            }
        }
        
        public static string cycleDcir {
            get {
                return ResourceManager.GetString("cycleDcir", resourceCulture);
            }
        }
        
        public static string cycleDisplayRangeSet {
            get {
                return ResourceManager.GetString("cycleDisplayRangeSet", resourceCulture);
            }
        }
        
        public static string cycleEmpty {
            get {
                return ResourceManager.GetString("cycleEmpty", resourceCulture);
            }
        }
        
        public static string CycleEndCCap {
            get {
                return ResourceManager.GetString("CycleEndCCap", resourceCulture);
            }
        }
        
        public static string cycleErr {
            get {
                return ResourceManager.GetString("cycleErr", resourceCulture);
            }
        }
        
        public static string cycleExpandCol {
            get {
                return ResourceManager.GetString("cycleExpandCol", resourceCulture);
            }
        }
        
        public static string cycleFanFault {
            get {
                return ResourceManager.GetString("cycleFanFault", resourceCulture);
            }
        }
        
        public static string CycleGrade {
            get {
                return ResourceManager.GetString("CycleGrade", resourceCulture);
            }
        }
        
        public static string CycleGroupNo {
            get {
                return ResourceManager.GetString("CycleGroupNo", resourceCulture);
            }
        }
        
        public static string cycleID {
            get {
                return ResourceManager.GetString("cycleID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The whole literal, including both Empty-joined parts, is the key. Lookup is by exact
        /// string, not by any of the words inside it.
        /// </summary>
        public static string cycleIDStepIDEmpty {
            get {
                return ResourceManager.GetString("cycleIDStepIDEmpty", resourceCulture);
            }
        }
        
        public static string cycleIndex {
            get {
                return ResourceManager.GetString("cycleIndex", resourceCulture);
            }
        }
        
        public static string cycleIR {
            get {
                return ResourceManager.GetString("cycleIR", resourceCulture);
            }
        }
        
        public static string cycleIRAuxDVTip {
            get {
                return ResourceManager.GetString("cycleIRAuxDVTip", resourceCulture);
            }
        }
        
        public static string cycleIRDITip {
            get {
                return ResourceManager.GetString("cycleIRDITip", resourceCulture);
            }
        }
        
        public static string cycleIRMainAuxDVTip {
            get {
                return ResourceManager.GetString("cycleIRMainAuxDVTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// cycleIrMustSet and cycleIrMustSet2 are separate entries. The trailing 2 is part of the
        /// key rather than an index, so it cannot be produced by any numbering done here.
        /// </summary>
        public static string cycleIrMustSet {
            get {
                return ResourceManager.GetString("cycleIrMustSet", resourceCulture);
            }
        }
        
        public static string cycleIrMustSet2 {
            get {
                return ResourceManager.GetString("cycleIrMustSet2", resourceCulture);
            }
        }
        
        public static string cycleIRTip {
            get {
                return ResourceManager.GetString("cycleIRTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// cycleIR, cycleIRValue and cycleIRValueTip are three distinct keys. The lookup matches
        /// the whole string, so one being a prefix of another has no effect on which entry is
        /// returned.
        /// </summary>
        public static string cycleIRValue {
            get {
                return ResourceManager.GetString("cycleIRValue", resourceCulture);
            }
        }
        
        public static string cycleIRValueTip {
            get {
                return ResourceManager.GetString("cycleIRValueTip", resourceCulture);
            }
        }
        
        public static string cycleJumpStepMustInCycleStep {
            get {
                return ResourceManager.GetString("cycleJumpStepMustInCycleStep", resourceCulture);
            }
        }
        
        public static string cycleJumpStepMustLargeThan0 {
            get {
                return ResourceManager.GetString("cycleJumpStepMustLargeThan0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long literal must match the stored key character for character. A partial or
        /// abbreviated form finds nothing.
        /// </summary>
        public static string cycleJumpStepMustSmallThanLocal {
            get {
                return ResourceManager.GetString("cycleJumpStepMustSmallThanLocal", resourceCulture);
            }
        }
        
        public static string cycleLayer {
            get {
                return ResourceManager.GetString("cycleLayer", resourceCulture);
            }
        }
        
        public static string cycleMaxVolt {
            get {
                return ResourceManager.GetString("cycleMaxVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// cycleModeStepRange, cycleRange, cvRange and cycleNotInRange each resolve to their own
        /// entry. No range values are checked here; only text is returned.
        /// </summary>
        public static string cycleModeStepRange {
            get {
                return ResourceManager.GetString("cycleModeStepRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key case is kept as written: Cyclenamenull, not camel-cased. Changing the case of the
        /// literal alone would point the lookup at a different key.
        /// </summary>
        public static string Cyclenamenull {
            get {
                return ResourceManager.GetString("Cyclenamenull", resourceCulture);
            }
        }
        
        public static string cycleNestedCountErr {
            get {
                return ResourceManager.GetString("cycleNestedCountErr", resourceCulture);
            }
        }
        
        public static string cycleNotInRange {
            get {
                return ResourceManager.GetString("cycleNotInRange", resourceCulture);
            }
        }
        
        public static string CycleOptions {
            get {
                return ResourceManager.GetString("CycleOptions", resourceCulture);
            }
        }
        
        public static string cycleParaSet {
            get {
                return ResourceManager.GetString("cycleParaSet", resourceCulture);
            }
        }
        
        public static string CyclePauseReport {
            get {
                return ResourceManager.GetString("CyclePauseReport", resourceCulture);
            }
        }
        
        public static string cycleRange {
            get {
                return ResourceManager.GetString("cycleRange", resourceCulture);
            }
        }
        
        public static string cycleRangeTip {
            get {
                return ResourceManager.GetString("cycleRangeTip", resourceCulture);
            }
        }
        
        public static string cycleRangeWhenOpenFile {
            get {
                return ResourceManager.GetString("cycleRangeWhenOpenFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// This and the next getter share a long common prefix. Only the full literal identifies
        /// the entry, so both literals must be kept exact.
        /// </summary>
        public static string CycleRecordIntervalCantSetPulseTimeInterval {
            get {
                return ResourceManager.GetString("CycleRecordIntervalCantSetPulseTimeInterval", resourceCulture);
            }
        }
        
        public static string CycleRecordIntervalTypeMustEqualPulseTimeInterval {
            get {
                return ResourceManager.GetString("CycleRecordIntervalTypeMustEqualPulseTimeInterval", resourceCulture);
            }
        }
        
        public static string cycleReport {
            get {
                return ResourceManager.GetString("cycleReport", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore belongs to the key. Cycles_TestComplete is matched as one whole string.
        /// </summary>
        public static string Cycles_TestComplete {
            get {
                return ResourceManager.GetString("Cycles_TestComplete", resourceCulture);
            }
        }
        
        public static string CycleSend {
            get {
                return ResourceManager.GetString("CycleSend", resourceCulture);
            }
        }
        
        public static string CycleSendingCompleteStepJump {
            get {
                return ResourceManager.GetString("CycleSendingCompleteStepJump", resourceCulture);
            }
        }
        
        public static string CycleSheetName {
            get {
                return ResourceManager.GetString("CycleSheetName", resourceCulture);
            }
        }
        
        /// <summary>
        /// CycleStack1 through CycleStack4 are four fixed getters. This class has no indexed form,
        /// so each number has its own property and its own stored entry.
        /// </summary>
        public static string CycleStack1 {
            get {
                return ResourceManager.GetString("CycleStack1", resourceCulture);
            }
        }
        
        public static string CycleStack2 {
            get {
                return ResourceManager.GetString("CycleStack2", resourceCulture);
            }
        }
        
        public static string CycleStack3 {
            get {
                return ResourceManager.GetString("CycleStack3", resourceCulture);
            }
        }
        
        public static string CycleStack4 {
            get {
                return ResourceManager.GetString("CycleStack4", resourceCulture);
            }
        }
        
        public static string cycleStart {
            get {
                return ResourceManager.GetString("cycleStart", resourceCulture);
            }
        }
        
        public static string cycleStartTime {
            get {
                return ResourceManager.GetString("cycleStartTime", resourceCulture);
            }
        }
        
        public static string CycleStatistics {
            get {
                return ResourceManager.GetString("CycleStatistics", resourceCulture);
            }
        }
        
        public static string cycleStatisticsCount {
            get {
                return ResourceManager.GetString("cycleStatisticsCount", resourceCulture);
            }
        }
        
        public static string cycleStatus {
            get {
                return ResourceManager.GetString("cycleStatus", resourceCulture);
            }
        }
        
        public static string CycleStepNumber {
            get {
                return ResourceManager.GetString("CycleStepNumber", resourceCulture);
            }
        }
        
        public static string CycleTime {
            get {
                return ResourceManager.GetString("CycleTime", resourceCulture);
            }
        }
        
        public static string CycleTotal {
            get {
                return ResourceManager.GetString("CycleTotal", resourceCulture);
            }
        }
        
        /// <summary>
        /// Cycleurlinvalid and Cycleurlnull are distinct keys. Neither getter inspects any URL;
        /// each just returns its stored text.
        /// </summary>
        public static string Cycleurlinvalid {
            get {
                return ResourceManager.GetString("Cycleurlinvalid", resourceCulture);
            }
        }
        
        public static string Cycleurlnull {
            get {
                return ResourceManager.GetString("Cycleurlnull", resourceCulture);
            }
        }
        
        public static string CyclicVoltammetry {
            get {
                return ResourceManager.GetString("CyclicVoltammetry", resourceCulture);
            }
        }
        
        public static string CyclicWrite {
            get {
                return ResourceManager.GetString("CyclicWrite", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as spelled, CylePerRcrd, and pairs with CylePerRcrdErr below only by
        /// name. The two lookups are independent.
        /// </summary>
        public static string CylePerRcrd {
            get {
                return ResourceManager.GetString("CylePerRcrd", resourceCulture);
            }
        }
        
        public static string CylePerRcrdErr {
            get {
                return ResourceManager.GetString("CylePerRcrdErr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Cylinder-prefixed getters that follow each read a single fixed key. None of them
        /// takes or reports a cylinder state; they supply only text.
        /// </summary>
        public static string CylinderAbnormality {
            get {
                return ResourceManager.GetString("CylinderAbnormality", resourceCulture);
            }
        }
        
        public static string CylinderExtension {
            get {
                return ResourceManager.GetString("CylinderExtension", resourceCulture);
            }
        }
        
        public static string CylinderIsFaulty {
            get {
                return ResourceManager.GetString("CylinderIsFaulty", resourceCulture);
            }
        }
        
        public static string CylinderNotFaulty {
            get {
                return ResourceManager.GetString("CylinderNotFaulty", resourceCulture);
            }
        }
        
        public static string CylinderPress {
            get {
                return ResourceManager.GetString("CylinderPress", resourceCulture);
            }
        }
        
        public static string CylinderRetractedState {
            get {
                return ResourceManager.GetString("CylinderRetractedState", resourceCulture);
            }
        }
        
        public static string CylinderValue {
            get {
                return ResourceManager.GetString("CylinderValue", resourceCulture);
            }
        }
        
        public static string CylinderValueValue {
            get {
                return ResourceManager.GetString("CylinderValueValue", resourceCulture);
            }
        }
        
        public static string CylSensorAlarm {
            get {
                return ResourceManager.GetString("CylSensorAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        /// D_DCIR and D_V carry an underscore inside the key. The literal must keep it for the
        /// entry to be found.
        /// </summary>
        public static string D_DCIR {
            get {
                return ResourceManager.GetString("D_DCIR", resourceCulture);
            }
        }
        
        public static string D_V {
            get {
                return ResourceManager.GetString("D_V", resourceCulture);
            }
        }
        
        public static string DACSignalTimeDifference {
            get {
                return ResourceManager.GetString("DACSignalTimeDifference", resourceCulture);
            }
        }
        
        /// <summary>
        /// data is the all-lowercase key. It is separate from DataBase, dataFile and every other
        /// data-prefixed entry that follows.
        /// </summary>
        public static string data {
            get {
                return ResourceManager.GetString("data", resourceCulture);
            }
        }
        
        public static string dataAnalyse {
            get {
                return ResourceManager.GetString("dataAnalyse", resourceCulture);
            }
        }
        
        /// <summary>
        /// DataBase, Databasetype and dbType are three separate keys. The getter name's casing is
        /// the only thing that tells them apart at the call site.
        /// </summary>
        public static string DataBase {
            get {
                return ResourceManager.GetString("DataBase", resourceCulture);
            }
        }
        
        public static string Databaseabnormal {
            get {
                return ResourceManager.GetString("Databaseabnormal", resourceCulture);
            }
        }
        
        public static string dataBaseCodeNoReady {
            get {
                return ResourceManager.GetString("dataBaseCodeNoReady", resourceCulture);
            }
        }
        
        public static string databaseCreateFail {
            get {
                return ResourceManager.GetString("databaseCreateFail", resourceCulture);
            }
        }
        
        public static string Databaseenverror {
            get {
                return ResourceManager.GetString("Databaseenverror", resourceCulture);
            }
        }
        
        public static string DataBaseErr {
            get {
                return ResourceManager.GetString("DataBaseErr", resourceCulture);
            }
        }
        
        public static string Databasenotexist {
            get {
                return ResourceManager.GetString("Databasenotexist", resourceCulture);
            }
        }
        
        public static string Databasetype {
            get {
                return ResourceManager.GetString("Databasetype", resourceCulture);
            }
        }
        
        public static string databaseuploadlog {
            get {
                return ResourceManager.GetString("databaseuploadlog", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns a stored string only. It performs no byte-order handling of its own.
        /// </summary>
        public static string dataBigLittleEndian {
            get {
                return ResourceManager.GetString("dataBigLittleEndian", resourceCulture);
            }
        }
        
        public static string DataBit {
            get {
                return ResourceManager.GetString("DataBit", resourceCulture);
            }
        }
        
        public static string dataCheck {
            get {
                return ResourceManager.GetString("dataCheck", resourceCulture);
            }
        }
        
        public static string Datacinfig {
            get {
                return ResourceManager.GetString("Datacinfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other long keys, this one is matched as a whole. No part of the name is parsed
        /// or used to build a request.
        /// </summary>
        public static string dataCollectForProcessLotForEachRequestNull {
            get {
                return ResourceManager.GetString("dataCollectForProcessLotForEachRequestNull", resourceCulture);
            }
        }
        
        public static string dataCollectForResourceEmpty {
            get {
                return ResourceManager.GetString("dataCollectForResourceEmpty", resourceCulture);
            }
        }
        
        public static string dataCollectSfcParametricDataNull {
            get {
                return ResourceManager.GetString("dataCollectSfcParametricDataNull", resourceCulture);
            }
        }
        
        public static string dataCompare {
            get {
                return ResourceManager.GetString("dataCompare", resourceCulture);
            }
        }
        
        public static string DataComplete {
            get {
                return ResourceManager.GetString("DataComplete", resourceCulture);
            }
        }
        
        public static string DataContent {
            get {
                return ResourceManager.GetString("DataContent", resourceCulture);
            }
        }
        
        public static string DataContentFormat {
            get {
                return ResourceManager.GetString("DataContentFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// DataConvertASCII keeps its uppercase run in the key. The literal must match that casing
        /// exactly.
        /// </summary>
        public static string DataConvertASCII {
            get {
                return ResourceManager.GetString("DataConvertASCII", resourceCulture);
            }
        }
        
        public static string DataConvertTool {
            get {
                return ResourceManager.GetString("DataConvertTool", resourceCulture);
            }
        }
        
        public static string dataDownload {
            get {
                return ResourceManager.GetString("dataDownload", resourceCulture);
            }
        }
        
        public static string dataDownloadMode {
            get {
                return ResourceManager.GetString("dataDownloadMode", resourceCulture);
            }
        }
        
        public static string DataExport {
            get {
                return ResourceManager.GetString("DataExport", resourceCulture);
            }
        }
        
        public static string DataExportGetResult {
            get {
                return ResourceManager.GetString("DataExportGetResult", resourceCulture);
            }
        }
        
        /// <summary>
        /// DataExportPath, DataExportPathTotal and DataExportPathTotalBackup are separate entries.
        /// Lookup is exact-key, so the shorter key never stands in for the longer ones.
        /// </summary>
        public static string DataExportPath {
            get {
                return ResourceManager.GetString("DataExportPath", resourceCulture);
            }
        }
        
        public static string DataExportPathTotal {
            get {
                return ResourceManager.GetString("DataExportPathTotal", resourceCulture);
            }
        }
        
        public static string DataExportPathTotalBackup {
            get {
                return ResourceManager.GetString("DataExportPathTotalBackup", resourceCulture);
            }
        }
        
        public static string DataField {
            get {
                return ResourceManager.GetString("DataField", resourceCulture);
            }
        }
        
        public static string dataFile {
            get {
                return ResourceManager.GetString("dataFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only. It does no path comparison or duplicate detection.
        /// </summary>
        public static string dataFilePathRepeat {
            get {
                return ResourceManager.GetString("dataFilePathRepeat", resourceCulture);
            }
        }
        
        public static string dataFilter {
            get {
                return ResourceManager.GetString("dataFilter", resourceCulture);
            }
        }
        
        public static string DataFormat {
            get {
                return ResourceManager.GetString("DataFormat", resourceCulture);
            }
        }
        
        public static string DataFormatError {
            get {
                return ResourceManager.GetString("DataFormatError", resourceCulture);
            }
        }
        
        public static string DataFrame {
            get {
                return ResourceManager.GetString("DataFrame", resourceCulture);
            }
        }
        
        public static string DataFrameIsNotChecked {
            get {
                return ResourceManager.GetString("DataFrameIsNotChecked", resourceCulture);
            }
        }
        
        public static string DataHex {
            get {
                return ResourceManager.GetString("DataHex", resourceCulture);
            }
        }
        
        public static string DataIncrement {
            get {
                return ResourceManager.GetString("DataIncrement", resourceCulture);
            }
        }
        
        public static string DataIndex {
            get {
                return ResourceManager.GetString("DataIndex", resourceCulture);
            }
        }
        
        public static string DataInformation {
            get {
                return ResourceManager.GetString("DataInformation", resourceCulture);
            }
        }
        
        public static string DataInsertFormat {
            get {
                return ResourceManager.GetString("DataInsertFormat", resourceCulture);
            }
        }
        
        public static string DataIntegrity {
            get {
                return ResourceManager.GetString("DataIntegrity", resourceCulture);
            }
        }
        
        public static string DataLenNotMeet {
            get {
                return ResourceManager.GetString("DataLenNotMeet", resourceCulture);
            }
        }
        
        public static string dataManagement {
            get {
                return ResourceManager.GetString("dataManagement", resourceCulture);
            }
        }
        
        public static string DataMonitorTool {
            get {
                return ResourceManager.GetString("DataMonitorTool", resourceCulture);
            }
        }
        
        public static string dataNotExist {
            get {
                return ResourceManager.GetString("dataNotExist", resourceCulture);
            }
        }
        
        public static string dataNotMatch {
            get {
                return ResourceManager.GetString("dataNotMatch", resourceCulture);
            }
        }
        
        public static string dataNotUpdate {
            get {
                return ResourceManager.GetString("dataNotUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// dataNotUpload and DataNotUploaded differ in case and ending and resolve to different
        /// entries. Callers must choose the property they mean.
        /// </summary>
        public static string dataNotUpload {
            get {
                return ResourceManager.GetString("dataNotUpload", resourceCulture);
            }
        }
        
        public static string DataNotUploaded {
            get {
                return ResourceManager.GetString("DataNotUploaded", resourceCulture);
            }
        }
        
        public static string DataNumber {
            get {
                return ResourceManager.GetString("DataNumber", resourceCulture);
            }
        }
        
        public static string dataOutCycleRange {
            get {
                return ResourceManager.GetString("dataOutCycleRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// dataPackDataLenExcept and dataPackMainDataLenExcept are independent keys. The getter
        /// checks no length itself.
        /// </summary>
        public static string dataPackDataLenExcept {
            get {
                return ResourceManager.GetString("dataPackDataLenExcept", resourceCulture);
            }
        }
        
        public static string dataPackMainDataLenExcept {
            get {
                return ResourceManager.GetString("dataPackMainDataLenExcept", resourceCulture);
            }
        }
        
        public static string datapackname {
            get {
                return ResourceManager.GetString("datapackname", resourceCulture);
            }
        }
        
        public static string datapackremark {
            get {
                return ResourceManager.GetString("datapackremark", resourceCulture);
            }
        }
        
        public static string dataPackStructErr {
            get {
                return ResourceManager.GetString("dataPackStructErr", resourceCulture);
            }
        }
        
        public static string DataPosAndIndexInconsistency {
            get {
                return ResourceManager.GetString("DataPosAndIndexInconsistency", resourceCulture);
            }
        }
        
        public static string DataRecover {
            get {
                return ResourceManager.GetString("DataRecover", resourceCulture);
            }
        }
        
        public static string dataRecoverFinishTip {
            get {
                return ResourceManager.GetString("dataRecoverFinishTip", resourceCulture);
            }
        }
        
        public static string DataRecoverTool {
            get {
                return ResourceManager.GetString("DataRecoverTool", resourceCulture);
            }
        }
        
        public static string DataRecoveryFail {
            get {
                return ResourceManager.GetString("DataRecoveryFail", resourceCulture);
            }
        }
        
        public static string DataReUpload {
            get {
                return ResourceManager.GetString("DataReUpload", resourceCulture);
            }
        }
        
        public static string dataStatus {
            get {
                return ResourceManager.GetString("dataStatus", resourceCulture);
            }
        }
        
        public static string Datasubtable {
            get {
                return ResourceManager.GetString("Datasubtable", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _catalogueTabel suffix is part of the key literal, as in the two DbUpdate getters
        /// further down. It must be kept exactly as written.
        /// </summary>
        public static string DataTableInsertFailure_catalogueTabel {
            get {
                return ResourceManager.GetString("DataTableInsertFailure_catalogueTabel", resourceCulture);
            }
        }
        
        public static string Datatablename {
            get {
                return ResourceManager.GetString("Datatablename", resourceCulture);
            }
        }
        
        public static string dataTakeValStepNo {
            get {
                return ResourceManager.GetString("dataTakeValStepNo", resourceCulture);
            }
        }
        
        public static string dataType {
            get {
                return ResourceManager.GetString("dataType", resourceCulture);
            }
        }
        
        public static string dataTypeErr {
            get {
                return ResourceManager.GetString("dataTypeErr", resourceCulture);
            }
        }
        
        public static string DataUpload {
            get {
                return ResourceManager.GetString("DataUpload", resourceCulture);
            }
        }
        
        public static string DataUploadAddress {
            get {
                return ResourceManager.GetString("DataUploadAddress", resourceCulture);
            }
        }
        
        public static string dataUploadErr {
            get {
                return ResourceManager.GetString("dataUploadErr", resourceCulture);
            }
        }
        
        public static string dataUploadFailed {
            get {
                return ResourceManager.GetString("dataUploadFailed", resourceCulture);
            }
        }
        
        public static string dataUploadSuccess {
            get {
                return ResourceManager.GetString("dataUploadSuccess", resourceCulture);
            }
        }
        
        public static string DataUploadTag {
            get {
                return ResourceManager.GetString("DataUploadTag", resourceCulture);
            }
        }
        
        public static string DataWriteWorkSheet {
            get {
                return ResourceManager.GetString("DataWriteWorkSheet", resourceCulture);
            }
        }
        
        /// <summary>
        /// Date and DateStatistics are separate entries. Nothing here formats or reads a date
        /// value.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string DateStatistics {
            get {
                return ResourceManager.GetString("DateStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        /// day and days are distinct keys. This code does not choose singular or plural by count;
        /// the caller decides by picking the property.
        /// </summary>
        public static string day {
            get {
                return ResourceManager.GetString("day", resourceCulture);
            }
        }
        
        public static string DayGoodRate {
            get {
                return ResourceManager.GetString("DayGoodRate", resourceCulture);
            }
        }
        
        public static string days {
            get {
                return ResourceManager.GetString("days", resourceCulture);
            }
        }
        
        /// <summary>
        /// The DayShift-prefixed getters each map to their own entry. None computes a count or a
        /// rate; they return stored text only.
        /// </summary>
        public static string DayShift {
            get {
                return ResourceManager.GetString("DayShift", resourceCulture);
            }
        }
        
        public static string DayShiftCount {
            get {
                return ResourceManager.GetString("DayShiftCount", resourceCulture);
            }
        }
        
        public static string DayShiftNGNum {
            get {
                return ResourceManager.GetString("DayShiftNGNum", resourceCulture);
            }
        }
        
        public static string DayShiftNum {
            get {
                return ResourceManager.GetString("DayShiftNum", resourceCulture);
            }
        }
        
        public static string DayShiftOKNum {
            get {
                return ResourceManager.GetString("DayShiftOKNum", resourceCulture);
            }
        }
        
        public static string dbBarcodeEmpty {
            get {
                return ResourceManager.GetString("dbBarcodeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// garravexConfigText1 through garravexConfigText6 are six fixed getters. There is no way
        /// here to select one by number at run time.
        /// </summary>
        public static string garravexConfigText1 {
            get {
                return ResourceManager.GetString("garravexConfigText1", resourceCulture);
            }
        }
        
        public static string garravexConfigText2 {
            get {
                return ResourceManager.GetString("garravexConfigText2", resourceCulture);
            }
        }
        
        public static string garravexConfigText3 {
            get {
                return ResourceManager.GetString("garravexConfigText3", resourceCulture);
            }
        }
        
        public static string garravexConfigText4 {
            get {
                return ResourceManager.GetString("garravexConfigText4", resourceCulture);
            }
        }
        
        public static string garravexConfigText5 {
            get {
                return ResourceManager.GetString("garravexConfigText5", resourceCulture);
            }
        }
        
        public static string garravexConfigText6 {
            get {
                return ResourceManager.GetString("garravexConfigText6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key's leading capital G is significant. GarravexDataLose and the lowercase garravex
        /// entries are looked up by their exact literals.
        /// </summary>
        public static string GarravexDataLose {
            get {
                return ResourceManager.GetString("GarravexDataLose", resourceCulture);
            }
        }
        
        public static string garravexEdit {
            get {
                return ResourceManager.GetString("garravexEdit", resourceCulture);
            }
        }
        
        public static string garravexEditor {
            get {
                return ResourceManager.GetString("garravexEditor", resourceCulture);
            }
        }
        
        public static string garravexFileChangedSave {
            get {
                return ResourceManager.GetString("garravexFileChangedSave", resourceCulture);
            }
        }
        
        public static string GarravexInfo {
            get {
                return ResourceManager.GetString("GarravexInfo", resourceCulture);
            }
        }
        
        public static string garravexLimtValSignName {
            get {
                return ResourceManager.GetString("garravexLimtValSignName", resourceCulture);
            }
        }
        
        /// <summary>
        /// GARRAVEXMsgSet uses an all-capital prefix, unlike garravexParaSet. Each literal carries
        /// its own casing, and the stored keys must match it.
        /// </summary>
        public static string GARRAVEXMsgSet {
            get {
                return ResourceManager.GetString("GARRAVEXMsgSet", resourceCulture);
            }
        }
        
        public static string GARRAVEXParameters {
            get {
                return ResourceManager.GetString("GARRAVEXParameters", resourceCulture);
            }
        }
        
        public static string garravexParaName {
            get {
                return ResourceManager.GetString("garravexParaName", resourceCulture);
            }
        }
        
        public static string garravexParaSet {
            get {
                return ResourceManager.GetString("garravexParaSet", resourceCulture);
            }
        }
        
        public static string garravexSignalName {
            get {
                return ResourceManager.GetString("garravexSignalName", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter sits among the garravex ones, but placement in the class has no effect. Each
        /// property names its key directly and depends on no neighbour.
        /// </summary>
        public static string DBCstepCountModified {
            get {
                return ResourceManager.GetString("DBCstepCountModified", resourceCulture);
            }
        }
        
        public static string GarravexTip {
            get {
                return ResourceManager.GetString("GarravexTip", resourceCulture);
            }
        }
        
        public static string GarravexUnpackFail {
            get {
                return ResourceManager.GetString("GarravexUnpackFail", resourceCulture);
            }
        }
        
        /// <summary>
        /// GARRAVEXValueModel, like GARRAVEXMsgSet and GARRAVEXParameters, keeps the uppercase
        /// prefix in its literal. Writing it in lowercase would select a different key.
        /// </summary>
        public static string GARRAVEXValueModel {
            get {
                return ResourceManager.GetString("GARRAVEXValueModel", resourceCulture);
            }
        }
        
        public static string DbEnableSetting {
            get {
                return ResourceManager.GetString("DbEnableSetting", resourceCulture);
            }
        }
        
        /// <summary>
        /// dbErr and dbErrData are separate entries. The shorter key is not a fallback for the
        /// longer one.
        /// </summary>
        public static string dbErr {
            get {
                return ResourceManager.GetString("dbErr", resourceCulture);
            }
        }
        
        public static string dbErrData {
            get {
                return ResourceManager.GetString("dbErrData", resourceCulture);
            }
        }
        
        public static string DbfDataEmpty {
            get {
                return ResourceManager.GetString("DbfDataEmpty", resourceCulture);
            }
        }
        
        public static string dbfImportByFormName {
            get {
                return ResourceManager.GetString("dbfImportByFormName", resourceCulture);
            }
        }
        
        public static string dbInsertFailed {
            get {
                return ResourceManager.GetString("dbInsertFailed", resourceCulture);
            }
        }
        
        public static string DBRecoverTool {
            get {
                return ResourceManager.GetString("DBRecoverTool", resourceCulture);
            }
        }
        
        /// <summary>
        /// dbSelectFailed, dbSelectTimeFailed and dbSelectTimeFormatFailed are three exact-match
        /// keys. No query or time parsing happens here.
        /// </summary>
        public static string dbSelectFailed {
            get {
                return ResourceManager.GetString("dbSelectFailed", resourceCulture);
            }
        }
        
        public static string dbSelectTimeFailed {
            get {
                return ResourceManager.GetString("dbSelectTimeFailed", resourceCulture);
            }
        }
        
        public static string dbSelectTimeFormatFailed {
            get {
                return ResourceManager.GetString("dbSelectTimeFormatFailed", resourceCulture);
            }
        }
        
        public static string dbTableCreateFailed {
            get {
                return ResourceManager.GetString("dbTableCreateFailed", resourceCulture);
            }
        }
        
        public static string dbTableNotExist {
            get {
                return ResourceManager.GetString("dbTableNotExist", resourceCulture);
            }
        }
        
        public static string dbType {
            get {
                return ResourceManager.GetString("dbType", resourceCulture);
            }
        }
        
        public static string DbUpdated_catalogueTabel {
            get {
                return ResourceManager.GetString("DbUpdated_catalogueTabel", resourceCulture);
            }
        }
        
        public static string DbUpdateExcept_catalogueTabel {
            get {
                return ResourceManager.GetString("DbUpdateExcept_catalogueTabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// DBWBApiSimCallType and DBWBSimApiCallTool use the same letters in a different order.
        /// They are unrelated keys and must not be swapped.
        /// </summary>
        public static string DBWBApiSimCallType {
            get {
                return ResourceManager.GetString("DBWBApiSimCallType", resourceCulture);
            }
        }
        
        public static string DBWBSimApiCallTool {
            get {
                return ResourceManager.GetString("DBWBSimApiCallTool", resourceCulture);
            }
        }
        
        public static string DC {
            get {
                return ResourceManager.GetString("DC", resourceCulture);
            }
        }
        
        /// <summary>
        /// dc_cap_decay_rate is written in snake case, unlike its neighbours. The literal is used
        /// exactly as written, so the stored key must match it.
        /// </summary>
        public static string dc_cap_decay_rate {
            get {
                return ResourceManager.GetString("dc_cap_decay_rate", resourceCulture);
            }
        }
        
        public static string DC_CC {
            get {
                return ResourceManager.GetString("DC_CC", resourceCulture);
            }
        }
        
        public static string dcap0CanNotPredict {
            get {
                return ResourceManager.GetString("dcap0CanNotPredict", resourceCulture);
            }
        }
        
        public static string dCapPrediction {
            get {
                return ResourceManager.GetString("dCapPrediction", resourceCulture);
            }
        }
        
        public static string dcCurr {
            get {
                return ResourceManager.GetString("dcCurr", resourceCulture);
            }
        }
        
        /// <summary>
        /// dchg is the short key. dchgCap, DChgChg and the other dchg-prefixed getters below each
        /// run their own lookup and do not build on this one.
        /// </summary>
        public static string dchg {
            get {
                return ResourceManager.GetString("dchg", resourceCulture);
            }
        }
        
        public static string dchgCap {
            get {
                return ResourceManager.GetString("dchgCap", resourceCulture);
            }
        }
        
        public static string DChgCapAssignedStep {
            get {
                return ResourceManager.GetString("DChgCapAssignedStep", resourceCulture);
            }
        }
        
        public static string DChgCapChange {
            get {
                return ResourceManager.GetString("DChgCapChange", resourceCulture);
            }
        }
        
        /// <summary>
        /// dchgcapchgcap is all lowercase and is a separate key from dchgCap and DChgChg.
        /// </summary>
        public static string dchgcapchgcap {
            get {
                return ResourceManager.GetString("dchgcapchgcap", resourceCulture);
            }
        }
        
        public static string DChgCapF {
            get {
                return ResourceManager.GetString("DChgCapF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only. It computes no capacity fading rate.
        /// </summary>
        public static string DchgCapFadingRate {
            get {
                return ResourceManager.GetString("DchgCapFadingRate", resourceCulture);
            }
        }
        
        public static string DChgChg {
            get {
                return ResourceManager.GetString("DChgChg", resourceCulture);
            }
        }
        
        public static string DChgChgEnable {
            get {
                return ResourceManager.GetString("DChgChgEnable", resourceCulture);
            }
        }
        
        public static string DChgDataAssignedStep {
            get {
                return ResourceManager.GetString("DChgDataAssignedStep", resourceCulture);
            }
        }
        
        /// <summary>
        /// DchgDiffCurr and DchgDiffPow, like every getter above, return the stored string for
        /// their key under the shared resourceCulture setting.
        /// </summary>
        public static string DchgDiffCurr {
            get {
                return ResourceManager.GetString("DchgDiffCurr", resourceCulture);
            }
        }
        
        public static string DchgDiffPow {
            get {
                return ResourceManager.GetString("DchgDiffPow", resourceCulture);
            }
        }
    }
}
