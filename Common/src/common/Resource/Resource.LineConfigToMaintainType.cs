/*
 * Exposes a run of text entries of the partial Resource class as static, read-only string
 * properties. Each getter makes one call to ResourceManager.GetString, passing a fixed key and the
 * class's resourceCulture field. The key always spells the same as the property name. What a
 * caller receives therefore depends only on the stored resource data and on whatever
 * resourceCulture holds at the moment of reading. No getter writes any state, caches a result or
 * depends on another property, so they can be read in any order.
 */
namespace Common.Resource {
    public partial class Resource {
        
        /// <summary>
        /// Reads the entry under LineConfigText6 afresh on every access; no result is cached, so a
        /// change to resourceCulture between two reads can give two different strings.
        /// </summary>
        public static string LineConfigText6 {
            get {
                // Whatever GetString yields, null included, goes straight back to the caller,
                // because the getter adds no check, default text or fallback key.
                return ResourceManager.GetString("LineConfigText6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing digit is part of the literal key, not an index, so LineConfigText7 is
        /// looked up on its own rather than as the seventh item of a list.
        /// </summary>
        public static string LineConfigText7 {
            get {
                return ResourceManager.GetString("LineConfigText7", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal below decides which entry is returned. Changing it alone retargets the
        /// property, while renaming the property alone leaves the lookup as it was.
        /// </summary>
        public static string LineConfigText8 {
            get {
                return ResourceManager.GetString("LineConfigText8", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps its lower-case first letter and is passed exactly as written. It has to
        /// agree with the stored entry name character for character.
        /// </summary>
        public static string lineCurve {
            get {
                return ResourceManager.GetString("lineCurve", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter works apart from lineCurve. It shares nothing with the property above except
        /// the ResourceManager and resourceCulture members that every getter here reads.
        /// </summary>
        public static string lineDotCurve {
            get {
                return ResourceManager.GetString("lineDotCurve", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property is static and has only a getter, so callers read it without an instance and
        /// cannot assign to it. Its text changes only through the resource data or resourceCulture.
        /// </summary>
        public static string LineModeinConst {
            get {
                return ResourceManager.GetString("LineModeinConst", resourceCulture);
            }
        }
        
        /// <summary>
        /// The all-capitals key is passed verbatim; the getter applies no case conversion of its
        /// own.
        /// </summary>
        public static string LINENAME {
            get {
                return ResourceManager.GetString("LINENAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// lineNum and LineNumber are separate keys with separate literals, and neither getter
        /// consults the other when its own lookup returns nothing.
        /// </summary>
        public static string lineNum {
            get {
                return ResourceManager.GetString("lineNum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned as it is; any placeholders in it reach the caller unfilled,
        /// since the getter takes no arguments to substitute.
        /// </summary>
        public static string LineNumber {
            get {
                return ResourceManager.GetString("LineNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long key is one compile-time literal, with no part built at run time. A wrong
        /// character in it would show only as a failed lookup when the property is read.
        /// </summary>
        public static string LineOrderTestTheTextBoxCannotBeEmpty {
            get {
                return ResourceManager.GetString("LineOrderTestTheTextBoxCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter, like every one in the class, only reads, so calling it from many places or
        /// repeatedly changes no shared state.
        /// </summary>
        public static string LinesCorrespondingToAUnitCanNotBeEmpty {
            get {
                return ResourceManager.GetString("LinesCorrespondingToAUnitCanNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read goes through ResourceManager again. A caller that needs the text many times in
        /// a loop pays for one lookup per read.
        /// </summary>
        public static string LineSeqTestData {
            get {
                return ResourceManager.GetString("LineSeqTestData", resourceCulture);
            }
        }
        
        /// <summary>
        /// LineSequenceDetection and lineSequenceDetection2 differ in both case and suffix. Each is
        /// its own key, and neither getter falls back to the other.
        /// </summary>
        public static string LineSequenceDetection {
            get {
                return ResourceManager.GetString("LineSequenceDetection", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case first letter and the trailing 2 are both kept in the literal, so this
        /// getter targets only the entry named exactly lineSequenceDetection2.
        /// </summary>
        public static string lineSequenceDetection2 {
            get {
                return ResourceManager.GetString("lineSequenceDetection2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is kept exactly as the property name spells it; altering only one of the two
        /// would make the name and the entry it returns disagree.
        /// </summary>
        public static string LineSequenceTesCannotBeLessThanTheLowerLimit {
            get {
                return ResourceManager.GetString("LineSequenceTesCannotBeLessThanTheLowerLimit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry for the culture held in resourceCulture at call time. A read made
        /// before and one made after that field changes may differ.
        /// </summary>
        public static string LineStatusChangeInterval {
            get {
                return ResourceManager.GetString("LineStatusChangeInterval", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts lower-case like lineCurve and is looked up with no normalisation of case.
        /// </summary>
        public static string lineStatusNotFree {
            get {
                return ResourceManager.GetString("lineStatusNotFree", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter adds no trimming, padding or other edit; the returned string is exactly what
        /// the lookup produced.
        /// </summary>
        public static string LineType {
            get {
                return ResourceManager.GetString("LineType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern matches LineType: one GetString call with a fixed key and the class-wide
        /// culture, with nothing computed from the name.
        /// </summary>
        public static string LineVolt {
            get {
                return ResourceManager.GetString("LineVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent of neighbouring properties; reading it neither requires nor triggers a read
        /// of any other entry.
        /// </summary>
        public static string LinkWhenLoad {
            get {
                return ResourceManager.GetString("LinkWhenLoad", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is resolved lazily at each read, not at class load, so the entry is only
        /// consulted when something actually reads this property.
        /// </summary>
        public static string LiquidCoolingFlow {
            get {
                return ResourceManager.GetString("LiquidCoolingFlow", resourceCulture);
            }
        }
        
        /// <summary>
        /// list is an ordinary identifier in C#, not a keyword, so it needs no @ prefix and is used
        /// here as both the property name and the key.
        /// </summary>
        public static string list {
            get {
                return ResourceManager.GetString("list", resourceCulture);
            }
        }
        
        /// <summary>
        /// listDisplay is a different key from list; the lookup does not match prefixes, so reading
        /// one never returns the other's text.
        /// </summary>
        public static string listDisplay {
            get {
                return ResourceManager.GetString("listDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored entry for Little; a null result passes through untouched because the
        /// getter has no null handling.
        /// </summary>
        public static string Little {
            get {
                return ResourceManager.GetString("Little", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit 0 inside the name belongs to the key text, and LNegative0Show1 and
        /// LNegative0Show2 are resolved by two separate lookups.
        /// </summary>
        public static string LNegative0Show1 {
            get {
                return ResourceManager.GetString("LNegative0Show1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup is independent of LNegative0Show1; the getters share only the
        /// ResourceManager and culture they read.
        /// </summary>
        public static string LNegative0Show2 {
            get {
                return ResourceManager.GetString("LNegative0Show2", resourceCulture);
            }
        }
        
        /// <summary>
        /// load is a plain identifier rather than a keyword, so it serves as both the property name
        /// and the key text.
        /// </summary>
        public static string load {
            get {
                return ResourceManager.GetString("load", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key mixes case as written, LoadAdapterFileFail, and GetString receives it unchanged.
        /// </summary>
        public static string LoadAdapterFileFail {
            get {
                return ResourceManager.GetString("LoadAdapterFileFail", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter follows the pattern used throughout: a fixed key, the shared resourceCulture,
        /// and the raw result returned.
        /// </summary>
        public static string loadAdvancedErrorProbablyNotSaved {
            get {
                return ResourceManager.GetString("loadAdvancedErrorProbablyNotSaved", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is passed exactly as the name stands; no mapping sits between the property and
        /// the entry it reads.
        /// </summary>
        public static string loadTelletiaPrtModeErr {
            get {
                return ResourceManager.GetString("loadTelletiaPrtModeErr", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property has no side effect beyond the lookup itself, so it is safe to read
        /// just to test whether the entry is present.
        /// </summary>
        public static string loadAutoLineConfigFailed {
            get {
                return ResourceManager.GetString("loadAutoLineConfigFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is not combined with any other entry; a caller that wants extra detail around
        /// it must add that itself.
        /// </summary>
        public static string loadBarcodeFileFailed {
            get {
                return ResourceManager.GetString("loadBarcodeFileFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is static, so every caller shares the same ResourceManager and
        /// resourceCulture that this read uses.
        /// </summary>
        public static string loadCapPrt {
            get {
                return ResourceManager.GetString("loadCapPrt", resourceCulture);
            }
        }
        
        /// <summary>
        /// LoadCheck starts upper-case while most load entries start lower-case; each literal is
        /// kept as its own name spells it.
        /// </summary>
        public static string LoadCheck {
            get {
                return ResourceManager.GetString("LoadCheck", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read repeats the lookup; if resourceCulture changes between reads, the returned
        /// text can change with it.
        /// </summary>
        public static string loadCutoffVoltage {
            get {
                return ResourceManager.GetString("loadCutoffVoltage", resourceCulture);
            }
        }
        
        /// <summary>
        /// loaded and load are different keys; the lookup is an exact match on the whole literal,
        /// so one never resolves to the other's entry.
        /// </summary>
        public static string loaded {
            get {
                return ResourceManager.GetString("loaded", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is fixed at compile time, and the getter has no parameter that could select a
        /// different entry.
        /// </summary>
        public static string loadFailed {
            get {
                return ResourceManager.GetString("loadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text with no formatting applied; any placeholders in it are left for
        /// the caller.
        /// </summary>
        public static string loadFileTimeOut {
            get {
                return ResourceManager.GetString("loadFileTimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is independent of the other load-prefixed properties; no shared value ties
        /// them together.
        /// </summary>
        public static string loadFlwStep {
            get {
                return ResourceManager.GetString("loadFlwStep", resourceCulture);
            }
        }
        
        /// <summary>
        /// As elsewhere, the result is whatever the lookup produced for resourceCulture, null
        /// included.
        /// </summary>
        public static string loadFormationPrt {
            get {
                return ResourceManager.GetString("loadFormationPrt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is passed as written; the getter applies no transformation to it.
        /// </summary>
        public static string loadGradingMode {
            get {
                return ResourceManager.GetString("loadGradingMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// loadMode and loadType further down are separate keys and are resolved independently.
        /// </summary>
        public static string loadMode {
            get {
                return ResourceManager.GetString("loadMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter only reads, so concurrent callers do not change each other's result through
        /// this code.
        /// </summary>
        public static string loadPrtFailed {
            get {
                return ResourceManager.GetString("loadPrtFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long key is a single literal; its exact spelling is what the lookup matches.
        /// </summary>
        public static string loadPrtWhenSingleStart {
            get {
                return ResourceManager.GetString("loadPrtWhenSingleStart", resourceCulture);
            }
        }
        
        /// <summary>
        /// loadSim is read on demand at each access, not stored in a field.
        /// </summary>
        public static string loadSim {
            get {
                return ResourceManager.GetString("loadSim", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper-case L at the start is part of the key; GetString receives LoadSmbusFailed
        /// exactly.
        /// </summary>
        public static string LoadSmbusFailed {
            get {
                return ResourceManager.GetString("LoadSmbusFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result depends on the stored entry and resourceCulture alone; nothing else in the
        /// class affects it.
        /// </summary>
        public static string loadStandardStep {
            get {
                return ResourceManager.GetString("loadStandardStep", resourceCulture);
            }
        }
        
        /// <summary>
        /// loadStepDataFailed is matched only in full; the shorter loadStepErr and loadStepFile
        /// keys below are separate entries.
        /// </summary>
        public static string loadStepDataFailed {
            get {
                return ResourceManager.GetString("loadStepDataFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter adds no context to the text; whatever is stored is returned as it is.
        /// </summary>
        public static string loadStepErr {
            get {
                return ResourceManager.GetString("loadStepErr", resourceCulture);
            }
        }
        
        /// <summary>
        /// loadStepFile and loadStepFileFailed below are two keys, and neither lookup reads the
        /// other.
        /// </summary>
        public static string loadStepFile {
            get {
                return ResourceManager.GetString("loadStepFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is independent of loadStepFile even though its key starts with the same
        /// letters.
        /// </summary>
        public static string loadStepFileFailed {
            get {
                return ResourceManager.GetString("loadStepFileFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long key is used verbatim, with its upper-case start kept as written.
        /// </summary>
        public static string LoadStepNameFailWhenUploadParam {
            get {
                return ResourceManager.GetString("LoadStepNameFailWhenUploadParam", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key text is passed as the property name spells it; changing the literal alone would
        /// retarget the lookup.
        /// </summary>
        public static string loadStepNotExit {
            get {
                return ResourceManager.GetString("loadStepNotExit", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is read fresh through ResourceManager every time the property is read.
        /// </summary>
        public static string loadSvrConfigFailed {
            get {
                return ResourceManager.GetString("loadSvrConfigFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern is the same as the other load-prefixed properties: one call, a fixed key,
        /// the shared culture.
        /// </summary>
        public static string loadTeamCnd {
            get {
                return ResourceManager.GetString("loadTeamCnd", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins upper-case, LoadTempBoxConfigFail, and is looked up exactly in that case.
        /// </summary>
        public static string LoadTempBoxConfigFail {
            get {
                return ResourceManager.GetString("LoadTempBoxConfigFail", resourceCulture);
            }
        }
        
        /// <summary>
        /// loadType is separate from loadMode above; each has its own literal and its own lookup.
        /// </summary>
        public static string loadType {
            get {
                return ResourceManager.GetString("loadType", resourceCulture);
            }
        }
        
        /// <summary>
        /// local is an ordinary identifier, not a C# keyword, so it needs no escaping as a property
        /// name.
        /// </summary>
        public static string local {
            get {
                return ResourceManager.GetString("local", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written; the getter does not rebuild it from any other word.
        /// </summary>
        public static string LocaLayerNum {
            get {
                return ResourceManager.GetString("LocaLayerNum", resourceCulture);
            }
        }
        
        /// <summary>
        /// LocalBarCodePath and LocalBarCodePathCanNotBeEmpty are separate keys; one is not derived
        /// from the other by adding a suffix at run time.
        /// </summary>
        public static string LocalBarCodePath {
            get {
                return ResourceManager.GetString("LocalBarCodePath", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is looked up independently of LocalBarCodePath, so either can be present in
        /// the resource data without the other.
        /// </summary>
        public static string LocalBarCodePathCanNotBeEmpty {
            get {
                return ResourceManager.GetString("LocalBarCodePathCanNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored string for resourceCulture as it is at the time of the read.
        /// </summary>
        public static string LocalData {
            get {
                return ResourceManager.GetString("LocalData", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only; it does not query or compute any address itself, it just
        /// reads the entry named LocalIP.
        /// </summary>
        public static string LocalIP {
            get {
                return ResourceManager.GetString("LocalIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// localLog differs in case from names such as LocalData; each literal keeps its own
        /// casing.
        /// </summary>
        public static string localLog {
            get {
                return ResourceManager.GetString("localLog", resourceCulture);
            }
        }
        
        /// <summary>
        /// LocalMode and localModeOnly are two keys with different case and length, each with its
        /// own lookup.
        /// </summary>
        public static string LocalMode {
            get {
                return ResourceManager.GetString("LocalMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is not a variant of LocalMode selected at run time; it is a separate fixed
        /// key.
        /// </summary>
        public static string localModeOnly {
            get {
                return ResourceManager.GetString("localModeOnly", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the entry text; it does not touch the file system or check any path.
        /// </summary>
        public static string LocalPath {
            get {
                return ResourceManager.GetString("LocalPath", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps its lower-case start; the lookup matches it exactly.
        /// </summary>
        public static string localPort {
            get {
                return ResourceManager.GetString("localPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// LocalProcessStepPath and LocalProcessStepPathCanNotBeEmpty are resolved separately, with
        /// no shared caching.
        /// </summary>
        public static string LocalProcessStepPath {
            get {
                return ResourceManager.GetString("LocalProcessStepPath", resourceCulture);
            }
        }
        
        /// <summary>
        /// The long key is passed as one literal, and the getter performs no validation of its own.
        /// </summary>
        public static string LocalProcessStepPathCanNotBeEmpty {
            get {
                return ResourceManager.GetString("LocalProcessStepPathCanNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is independent of localServerAddr1 and localServerAddr2 despite the shared
        /// word in their names.
        /// </summary>
        public static string LocalServer {
            get {
                return ResourceManager.GetString("LocalServer", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 1 is literal key text; localServerAddr1 and localServerAddr2 are two
        /// entries, not two slots of one value.
        /// </summary>
        public static string localServerAddr1 {
            get {
                return ResourceManager.GetString("localServerAddr1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup is separate from localServerAddr1, and reading one does not load the other.
        /// </summary>
        public static string localServerAddr2 {
            get {
                return ResourceManager.GetString("localServerAddr2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text and does no counting; the key is matched exactly as written.
        /// </summary>
        public static string LocalServerBackupsCount {
            get {
                return ResourceManager.GetString("LocalServerBackupsCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Location is used as both the property name and the key; there is no clash, because the
        /// name is only in scope as a member of this class.
        /// </summary>
        public static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        /// <summary>
        /// LocationAddress is its own key; it is not formed by joining Location with another word
        /// at run time.
        /// </summary>
        public static string LocationAddress {
            get {
                return ResourceManager.GetString("LocationAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is read with the shared resourceCulture; a null result is returned as it is.
        /// </summary>
        public static string locationEmpty {
            get {
                return ResourceManager.GetString("locationEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// locationFailed and locationSuccess further down are separate keys, each with its own
        /// getter.
        /// </summary>
        public static string locationFailed {
            get {
                return ResourceManager.GetString("locationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup uses the key exactly as written, with no prefix handling.
        /// </summary>
        public static string locationGetBar {
            get {
                return ResourceManager.GetString("locationGetBar", resourceCulture);
            }
        }
        
        /// <summary>
        /// This property is independent of the other Location entries; no value is shared between
        /// them.
        /// </summary>
        public static string LocationLock {
            get {
                return ResourceManager.GetString("LocationLock", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is looked up on each read and is never stored in a field.
        /// </summary>
        public static string locationSuccess {
            get {
                return ResourceManager.GetString("locationSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore and lower-case max are part of the key; LocationTemp_max and
        /// LocationTemp_min are two lookups.
        /// </summary>
        public static string LocationTemp_max {
            get {
                return ResourceManager.GetString("LocationTemp_max", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is separate from LocationTemp_max; each reads only its own entry.
        /// </summary>
        public static string LocationTemp_min {
            get {
                return ResourceManager.GetString("LocationTemp_min", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned with no edits.
        /// </summary>
        public static string LocationUtilizationSet {
            get {
                return ResourceManager.GetString("LocationUtilizationSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts lower-case and is passed to GetString exactly as written.
        /// </summary>
        public static string locCheckCycle {
            get {
                return ResourceManager.GetString("locCheckCycle", resourceCulture);
            }
        }
        
        /// <summary>
        /// locInfoFailed, LocInfoQuery and locInfoSuccess differ in case and suffix, and each is
        /// looked up alone.
        /// </summary>
        public static string locInfoFailed {
            get {
                return ResourceManager.GetString("locInfoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper-case start distinguishes this key's spelling; the lookup uses it unchanged.
        /// </summary>
        public static string LocInfoQuery {
            get {
                return ResourceManager.GetString("LocInfoQuery", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is read fresh at every access, with no cached copy.
        /// </summary>
        public static string locInfoSuccess {
            get {
                return ResourceManager.GetString("locInfoSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored string is returned as it is, and the getter has no side effects.
        /// </summary>
        public static string LockReason {
            get {
                return ResourceManager.GetString("LockReason", resourceCulture);
            }
        }
        
        /// <summary>
        /// lockStatus and lockType are independent keys, each with its own literal.
        /// </summary>
        public static string lockStatus {
            get {
                return ResourceManager.GetString("lockStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern is the same as lockStatus: one lookup per read with the class-wide culture.
        /// </summary>
        public static string lockType {
            get {
                return ResourceManager.GetString("lockType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is kept exactly as the property name spells it.
        /// </summary>
        public static string locNoErrCycle {
            get {
                return ResourceManager.GetString("locNoErrCycle", resourceCulture);
            }
        }
        
        /// <summary>
        /// locStatusCycle is separate from locCheckCycle and locNoErrCycle; no getter reads
        /// another's entry.
        /// </summary>
        public static string locStatusCycle {
            get {
                return ResourceManager.GetString("locStatusCycle", resourceCulture);
            }
        }
        
        /// <summary>
        /// log is a plain identifier and the shortest key in this run; it is matched in full, not
        /// as a prefix of the log-prefixed keys that follow.
        /// </summary>
        public static string log {
            get {
                return ResourceManager.GetString("log", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps its mixed case as written, and GetString receives it unchanged.
        /// </summary>
        public static string LogclientNotCreated {
            get {
                return ResourceManager.GetString("LogclientNotCreated", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only and performs no logging of its own.
        /// </summary>
        public static string logCode {
            get {
                return ResourceManager.GetString("logCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// LogContent and LogDetail are separate entries resolved by separate lookups.
        /// </summary>
        public static string LogContent {
            get {
                return ResourceManager.GetString("LogContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is independent of LogContent; the two share only the resource source and
        /// culture.
        /// </summary>
        public static string LogDetail {
            get {
                return ResourceManager.GetString("LogDetail", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is the stored text for resourceCulture at call time, null included.
        /// </summary>
        public static string LogicErr {
            get {
                return ResourceManager.GetString("LogicErr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written, with no case folding.
        /// </summary>
        public static string LogicNotProtect {
            get {
                return ResourceManager.GetString("LogicNotProtect", resourceCulture);
            }
        }
        
        /// <summary>
        /// LogicTypes is separate from LogicErr and LogicNotProtect; each literal is distinct.
        /// </summary>
        public static string LogicTypes {
            get {
                return ResourceManager.GetString("LogicTypes", resourceCulture);
            }
        }
        
        /// <summary>
        /// login is a plain identifier, and it is a separate key from every login-prefixed entry
        /// below.
        /// </summary>
        public static string login {
            get {
                return ResourceManager.GetString("login", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookups match the whole key, so loginConfig never resolves to the entry for login.
        /// </summary>
        public static string loginConfig {
            get {
                return ResourceManager.GetString("loginConfig", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned without any change.
        /// </summary>
        public static string loginFail {
            get {
                return ResourceManager.GetString("loginFail", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter reads its entry on every access, with nothing cached.
        /// </summary>
        public static string loginIdEmpty {
            get {
                return ResourceManager.GetString("loginIdEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is passed as written; no run-time value is mixed into it.
        /// </summary>
        public static string loginInfo {
            get {
                return ResourceManager.GetString("loginInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal matches the property name exactly, so the lookup uses this spelling as it
        /// stands.
        /// </summary>
        public static string loginInvaild {
            get {
                return ResourceManager.GetString("loginInvaild", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter only reads; it changes nothing about display or login state.
        /// </summary>
        public static string loginShowPreCurve {
            get {
                return ResourceManager.GetString("loginShowPreCurve", resourceCulture);
            }
        }
        
        /// <summary>
        /// loginSuccess is separate from loginFail above; each is its own lookup.
        /// </summary>
        public static string loginSuccess {
            get {
                return ResourceManager.GetString("loginSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is one literal; no part of it is computed.
        /// </summary>
        public static string loginToCheckCloudFile {
            get {
                return ResourceManager.GetString("loginToCheckCloudFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the text only and performs no check of any URL itself.
        /// </summary>
        public static string LoginUrlIsWrong {
            get {
                return ResourceManager.GetString("LoginUrlIsWrong", resourceCulture);
            }
        }
        
        /// <summary>
        /// loginWithPsw, loginWithQRCode and loginWithValidateCode are three separate keys, each
        /// looked up on its own.
        /// </summary>
        public static string loginWithPsw {
            get {
                return ResourceManager.GetString("loginWithPsw", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed-case QRCode inside the key is kept exactly as written.
        /// </summary>
        public static string loginWithQRCode {
            get {
                return ResourceManager.GetString("loginWithQRCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern matches the other loginWith entries: a fixed key and the shared culture.
        /// </summary>
        public static string loginWithValidateCode {
            get {
                return ResourceManager.GetString("loginWithValidateCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Logistics is separate from LogisticsLocation; the longer key is not built from the
        /// shorter one.
        /// </summary>
        public static string Logistics {
            get {
                return ResourceManager.GetString("Logistics", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is independent of Logistics and reads only its own entry.
        /// </summary>
        public static string LogisticsLocation {
            get {
                return ResourceManager.GetString("LogisticsLocation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns stored text and does not read or set any logging level.
        /// </summary>
        public static string LogLevel {
            get {
                return ResourceManager.GetString("LogLevel", resourceCulture);
            }
        }
        
        /// <summary>
        /// logLight and logLightProgram are separate keys, each with its own getter.
        /// </summary>
        public static string logLight {
            get {
                return ResourceManager.GetString("logLight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The longer key is matched in full and does not fall back to logLight.
        /// </summary>
        public static string logLightProgram {
            get {
                return ResourceManager.GetString("logLightProgram", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as it stands, with its particular casing kept.
        /// </summary>
        public static string Lognamenull {
            get {
                return ResourceManager.GetString("Lognamenull", resourceCulture);
            }
        }
        
        /// <summary>
        /// LogOff and logout differ in spelling and case and are resolved by separate lookups.
        /// </summary>
        public static string LogOff {
            get {
                return ResourceManager.GetString("LogOff", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is read on every access; nothing is stored.
        /// </summary>
        public static string logout {
            get {
                return ResourceManager.GetString("logout", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed case inside the key is kept in the literal exactly.
        /// </summary>
        public static string logOutPut {
            get {
                return ResourceManager.GetString("logOutPut", resourceCulture);
            }
        }
        
        /// <summary>
        /// The all-lower-case key is passed verbatim.
        /// </summary>
        public static string logprintset {
            get {
                return ResourceManager.GetString("logprintset", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is independent of logLightProgram despite the similar name.
        /// </summary>
        public static string logProgram {
            get {
                return ResourceManager.GetString("logProgram", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned unchanged for the current resourceCulture.
        /// </summary>
        public static string LogRelTimeAlarm {
            get {
                return ResourceManager.GetString("LogRelTimeAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only and checks no connection.
        /// </summary>
        public static string LogServerDisconnect {
            get {
                return ResourceManager.GetString("LogServerDisconnect", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is kept as the property name spells it; Logurlnull and Lognamenull are separate
        /// entries.
        /// </summary>
        public static string Logurlnull {
            get {
                return ResourceManager.GetString("Logurlnull", resourceCulture);
            }
        }
        
        /// <summary>
        /// logValue is looked up on its own each time it is read.
        /// </summary>
        public static string logValue {
            get {
                return ResourceManager.GetString("logValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is one fixed literal, and the text is returned without edits.
        /// </summary>
        public static string longerExecuted {
            get {
                return ResourceManager.GetString("longerExecuted", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter adds no truncation or wrapping of its own to the returned text.
        /// </summary>
        public static string LongRemark {
            get {
                return ResourceManager.GetString("LongRemark", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written.
        /// </summary>
        public static string LookCusVar {
            get {
                return ResourceManager.GetString("LookCusVar", resourceCulture);
            }
        }
        
        /// <summary>
        /// LookStep is independent of LookCusVar; each reads only its own entry.
        /// </summary>
        public static string LookStep {
            get {
                return ResourceManager.GetString("LookStep", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only and enforces no nesting limit itself.
        /// </summary>
        public static string LoopNestingMax {
            get {
                return ResourceManager.GetString("LoopNestingMax", resourceCulture);
            }
        }
        
        /// <summary>
        /// LoopReading and LoopType are separate keys with separate lookups.
        /// </summary>
        public static string LoopReading {
            get {
                return ResourceManager.GetString("LoopReading", resourceCulture);
            }
        }
        
        /// <summary>
        /// The result is whatever the lookup gives for resourceCulture at the time of the read.
        /// </summary>
        public static string LoopType {
            get {
                return ResourceManager.GetString("LoopType", resourceCulture);
            }
        }
        
        /// <summary>
        /// lose is an ordinary identifier used as both the property name and the key.
        /// </summary>
        public static string lose {
            get {
                return ResourceManager.GetString("lose", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps its mixed case as written.
        /// </summary>
        public static string LostSignCheck {
            get {
                return ResourceManager.GetString("LostSignCheck", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper-case LOT prefix is part of the literal and is passed unchanged.
        /// </summary>
        public static string LOTRequest {
            get {
                return ResourceManager.GetString("LOTRequest", resourceCulture);
            }
        }
        
        /// <summary>
        /// Underscores and capitals are kept verbatim; LOW_FAIL_AC and its three siblings below are
        /// four separate keys.
        /// </summary>
        public static string LOW_FAIL_AC {
            get {
                return ResourceManager.GetString("LOW_FAIL_AC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is separate from LOW_FAIL_AC, and only the final two letters of the key
        /// differ.
        /// </summary>
        public static string LOW_FAIL_DC {
            get {
                return ResourceManager.GetString("LOW_FAIL_DC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern matches the other LOW_FAIL entries; the suffix after the last underscore is
        /// literal text.
        /// </summary>
        public static string LOW_FAIL_GC {
            get {
                return ResourceManager.GetString("LOW_FAIL_GC", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last of the four LOW_FAIL getters and is resolved on its own like the
        /// others.
        /// </summary>
        public static string LOW_FAIL_IR {
            get {
                return ResourceManager.GetString("LOW_FAIL_IR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits 24 are characters in the key, not a value the getter uses in any calculation.
        /// </summary>
        public static string Low24bitNoDecimal {
            get {
                return ResourceManager.GetString("Low24bitNoDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text and performs no comparison of bounds itself.
        /// </summary>
        public static string lowCanNotLargeThanUpper {
            get {
                return ResourceManager.GetString("lowCanNotLargeThanUpper", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written.
        /// </summary>
        public static string LowEndValue {
            get {
                return ResourceManager.GetString("LowEndValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// lower is a plain identifier and is matched as a whole key, not as a prefix of
        /// LowerFactor and the others.
        /// </summary>
        public static string lower {
            get {
                return ResourceManager.GetString("lower", resourceCulture);
            }
        }
        
        /// <summary>
        /// LowerFactor and LowerFactorEmpty are separate keys, and the lookup for one never returns
        /// the other's text.
        /// </summary>
        public static string LowerFactor {
            get {
                return ResourceManager.GetString("LowerFactor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The longer key is looked up independently of LowerFactor.
        /// </summary>
        public static string LowerFactorEmpty {
            get {
                return ResourceManager.GetString("LowerFactorEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns stored text only and evaluates no formula.
        /// </summary>
        public static string LowerFormula {
            get {
                return ResourceManager.GetString("LowerFormula", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is read fresh each time.
        /// </summary>
        public static string LowerLayer {
            get {
                return ResourceManager.GetString("LowerLayer", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case start of the key is kept.
        /// </summary>
        public static string lowGroup {
            get {
                return ResourceManager.GetString("lowGroup", resourceCulture);
            }
        }
        
        /// <summary>
        /// LowPoint is matched exactly, with no case folding.
        /// </summary>
        public static string LowPoint {
            get {
                return ResourceManager.GetString("LowPoint", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as written; the getter does nothing beyond the lookup.
        /// </summary>
        public static string LowProCylExtension {
            get {
                return ResourceManager.GetString("LowProCylExtension", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup is independent of LowProCylExtension.
        /// </summary>
        public static string LowProCylRetState {
            get {
                return ResourceManager.GetString("LowProCylRetState", resourceCulture);
            }
        }
        
        /// <summary>
        /// lowVacDev and lowVacuum are different keys; neither is a short form of the other in the
        /// lookup.
        /// </summary>
        public static string lowVacDev {
            get {
                return ResourceManager.GetString("lowVacDev", resourceCulture);
            }
        }
        
        /// <summary>
        /// lowVacuum is matched in full, so it does not resolve to LowVacuum_Left or
        /// LowVacuum_Right.
        /// </summary>
        public static string lowVacuum {
            get {
                return ResourceManager.GetString("lowVacuum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore and the side word are part of the key, and the casing differs from
        /// lowVacuum.
        /// </summary>
        public static string LowVacuum_Left {
            get {
                return ResourceManager.GetString("LowVacuum_Left", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter is separate from LowVacuum_Left and reads only its own entry.
        /// </summary>
        public static string LowVacuum_Right {
            get {
                return ResourceManager.GetString("LowVacuum_Right", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only and checks no pressure or range.
        /// </summary>
        public static string lowVacuumPressureRange {
            get {
                return ResourceManager.GetString("lowVacuumPressureRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps its lower-case start and is passed unchanged.
        /// </summary>
        public static string lowVacuumWhenUp {
            get {
                return ResourceManager.GetString("lowVacuumWhenUp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ls-prefixed getters that follow each read one fixed key; none is derived from
        /// another.
        /// </summary>
        public static string lsACIR {
            get {
                return ResourceManager.GetString("lsACIR", resourceCulture);
            }
        }
        
        /// <summary>
        /// lsAuxMaxTemp and lsAuxMinTemp are two separate lookups.
        /// </summary>
        public static string lsAuxMaxTemp {
            get {
                return ResourceManager.GetString("lsAuxMaxTemp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern is the same as the other lsAux entries.
        /// </summary>
        public static string lsAuxMaxVolt {
            get {
                return ResourceManager.GetString("lsAuxMaxVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter is independent of lsAuxMaxTemp.
        /// </summary>
        public static string lsAuxMinTemp {
            get {
                return ResourceManager.GetString("lsAuxMinTemp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly as written.
        /// </summary>
        public static string lsAuxMinVolt {
            get {
                return ResourceManager.GetString("lsAuxMinVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The double capital MM is kept in the literal exactly.
        /// </summary>
        public static string lsAuxMMCurr {
            get {
                return ResourceManager.GetString("lsAuxMMCurr", resourceCulture);
            }
        }
        
        /// <summary>
        /// lsCap is separate from lsChgCap and lsDChgCap; matching is on the whole key.
        /// </summary>
        public static string lsCap {
            get {
                return ResourceManager.GetString("lsCap", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is read at each access with the current resourceCulture.
        /// </summary>
        public static string lsChgCap {
            get {
                return ResourceManager.GetString("lsChgCap", resourceCulture);
            }
        }
        
        /// <summary>
        /// lsChgEng is looked up independently of lsEng further down.
        /// </summary>
        public static string lsChgEng {
            get {
                return ResourceManager.GetString("lsChgEng", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only and reads no measurement.
        /// </summary>
        public static string lsCurr {
            get {
                return ResourceManager.GetString("lsCurr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as written.
        /// </summary>
        public static string lsCycleIndex {
            get {
                return ResourceManager.GetString("lsCycleIndex", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed-case DChg inside the key is kept verbatim.
        /// </summary>
        public static string lsDChgCap {
            get {
                return ResourceManager.GetString("lsDChgCap", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup is separate from lsChgEng.
        /// </summary>
        public static string lsDChgEng {
            get {
                return ResourceManager.GetString("lsDChgEng", resourceCulture);
            }
        }
        
        /// <summary>
        /// The all-capitals prefix is part of the key and is passed unchanged.
        /// </summary>
        public static string LSDSignalOutputPort {
            get {
                return ResourceManager.GetString("LSDSignalOutputPort", resourceCulture);
            }
        }
        
        /// <summary>
        /// lsEng is the short key and is matched in full, not as part of lsChgEng or lsDChgEng.
        /// </summary>
        public static string lsEng {
            get {
                return ResourceManager.GetString("lsEng", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned as it is.
        /// </summary>
        public static string lsEnvTemp {
            get {
                return ResourceManager.GetString("lsEnvTemp", resourceCulture);
            }
        }
        
        /// <summary>
        /// lsMaxCurr and lsMinCurr are separate keys, each with its own getter.
        /// </summary>
        public static string lsMaxCurr {
            get {
                return ResourceManager.GetString("lsMaxCurr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern matches lsMaxCurr.
        /// </summary>
        public static string lsMaxVolt {
            get {
                return ResourceManager.GetString("lsMaxVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter is independent of lsMaxCurr.
        /// </summary>
        public static string lsMinCurr {
            get {
                return ResourceManager.GetString("lsMinCurr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly.
        /// </summary>
        public static string lsMinVolt {
            get {
                return ResourceManager.GetString("lsMinVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// lsStepIndex and lsStepTime are separate lookups.
        /// </summary>
        public static string lsStepIndex {
            get {
                return ResourceManager.GetString("lsStepIndex", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is read fresh at every access.
        /// </summary>
        public static string lsStepTime {
            get {
                return ResourceManager.GetString("lsStepTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// lsVolt is the last ls-prefixed key here and is resolved like the others.
        /// </summary>
        public static string lsVolt {
            get {
                return ResourceManager.GetString("lsVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 0 and 1 are literal characters in the key.
        /// </summary>
        public static string LThread0Show1 {
            get {
                return ResourceManager.GetString("LThread0Show1", resourceCulture);
            }
        }
        
        /// <summary>
        /// lugTemp, lugTempH and lugTempL are three keys, and the trailing letter is part of each.
        /// </summary>
        public static string lugTemp {
            get {
                return ResourceManager.GetString("lugTemp", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup is separate from lugTemp and lugTempL.
        /// </summary>
        public static string lugTempH {
            get {
                return ResourceManager.GetString("lugTempH", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter reads only its own entry.
        /// </summary>
        public static string lugTempL {
            get {
                return ResourceManager.GetString("lugTempL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The all-capitals prefix of the key is kept unchanged.
        /// </summary>
        public static string LWDemandToolTip {
            get {
                return ResourceManager.GetString("LWDemandToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written.
        /// </summary>
        public static string lwProbecylStatus {
            get {
                return ResourceManager.GetString("lwProbecylStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore in M_V is part of the key, which is passed verbatim.
        /// </summary>
        public static string M_V {
            get {
                return ResourceManager.GetString("M_V", resourceCulture);
            }
        }
        
        /// <summary>
        /// M2AU0Send1 through M2AU0Send9 are individual getters, each with its own literal; no loop
        /// or index picks between them.
        /// </summary>
        public static string M2AU0Send1 {
            get {
                return ResourceManager.GetString("M2AU0Send1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is resolved on its own, like M2AU0Send1.
        /// </summary>
        public static string M2AU0Send2 {
            get {
                return ResourceManager.GetString("M2AU0Send2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing digit is literal key text.
        /// </summary>
        public static string M2AU0Send3 {
            get {
                return ResourceManager.GetString("M2AU0Send3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each M2AU0Send property is declared by hand; the number in the name is not computed.
        /// </summary>
        public static string M2AU0Send5 {
            get {
                return ResourceManager.GetString("M2AU0Send5", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup is independent of the other M2AU0Send entries.
        /// </summary>
        public static string M2AU0Send6 {
            get {
                return ResourceManager.GetString("M2AU0Send6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern is the same as the rest of the M2AU0Send series.
        /// </summary>
        public static string M2AU0Send7 {
            get {
                return ResourceManager.GetString("M2AU0Send7", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly.
        /// </summary>
        public static string M2AU0Send8 {
            get {
                return ResourceManager.GetString("M2AU0Send8", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last getter in the M2AU0Send series and is resolved on its own.
        /// </summary>
        public static string M2AU0Send9 {
            get {
                return ResourceManager.GetString("M2AU0Send9", resourceCulture);
            }
        }
        
        /// <summary>
        /// M2DplOut and M2DplOutFail are separate keys.
        /// </summary>
        public static string M2DplOut {
            get {
                return ResourceManager.GetString("M2DplOut", resourceCulture);
            }
        }
        
        /// <summary>
        /// The longer key is looked up independently of M2DplOut.
        /// </summary>
        public static string M2DplOutFail {
            get {
                return ResourceManager.GetString("M2DplOutFail", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as written.
        /// </summary>
        public static string M2PerCent {
            get {
                return ResourceManager.GetString("M2PerCent", resourceCulture);
            }
        }
        
        /// <summary>
        /// M352Resource1 through M352Resource14 are fixed keys. They are declared in the order 1,
        /// 10 to 14, then 2 to 9, and that order has no effect on any lookup.
        /// </summary>
        public static string M352Resource1 {
            get {
                return ResourceManager.GetString("M352Resource1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key M352Resource10 is matched as a whole string, so it is never confused with
        /// M352Resource1.
        /// </summary>
        public static string M352Resource10 {
            get {
                return ResourceManager.GetString("M352Resource10", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is resolved independently of the other M352Resource entries.
        /// </summary>
        public static string M352Resource11 {
            get {
                return ResourceManager.GetString("M352Resource11", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing number is literal key text.
        /// </summary>
        public static string M352Resource12 {
            get {
                return ResourceManager.GetString("M352Resource12", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern is the same as the rest of the series.
        /// </summary>
        public static string M352Resource13 {
            get {
                return ResourceManager.GetString("M352Resource13", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the highest-numbered key in the series and is looked up like the others.
        /// </summary>
        public static string M352Resource14 {
            get {
                return ResourceManager.GetString("M352Resource14", resourceCulture);
            }
        }
        
        /// <summary>
        /// M352Resource2 is a separate key from M352Resource1 and M352Resource12.
        /// </summary>
        public static string M352Resource2 {
            get {
                return ResourceManager.GetString("M352Resource2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is read fresh each time.
        /// </summary>
        public static string M352Resource3 {
            get {
                return ResourceManager.GetString("M352Resource3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly.
        /// </summary>
        public static string M352Resource4 {
            get {
                return ResourceManager.GetString("M352Resource4", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup is independent of its neighbours.
        /// </summary>
        public static string M352Resource5 {
            get {
                return ResourceManager.GetString("M352Resource5", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pattern is the same as the other M352Resource getters.
        /// </summary>
        public static string M352Resource6 {
            get {
                return ResourceManager.GetString("M352Resource6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing digit is part of the key.
        /// </summary>
        public static string M352Resource7 {
            get {
                return ResourceManager.GetString("M352Resource7", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is resolved on its own.
        /// </summary>
        public static string M352Resource8 {
            get {
                return ResourceManager.GetString("M352Resource8", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last getter in the M352Resource series, with one lookup per read.
        /// </summary>
        public static string M352Resource9 {
            get {
                return ResourceManager.GetString("M352Resource9", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only and enforces no range.
        /// </summary>
        public static string machDataRange {
            get {
                return ResourceManager.GetString("machDataRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// machNum and machNumEmpty are separate keys.
        /// </summary>
        public static string machNum {
            get {
                return ResourceManager.GetString("machNum", resourceCulture);
            }
        }
        
        /// <summary>
        /// The longer key is not derived from machNum.
        /// </summary>
        public static string machNumEmpty {
            get {
                return ResourceManager.GetString("machNumEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// machType and machTypeEmpty are resolved independently.
        /// </summary>
        public static string machType {
            get {
                return ResourceManager.GetString("machType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned unchanged.
        /// </summary>
        public static string machTypeEmpty {
            get {
                return ResourceManager.GetString("machTypeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as written.
        /// </summary>
        public static string MagnificationModeNotSupport {
            get {
                return ResourceManager.GetString("MagnificationModeNotSupport", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is independent of MagnificationModeNotSupport.
        /// </summary>
        public static string MagnificationValue {
            get {
                return ResourceManager.GetString("MagnificationValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case m and the capital A are kept in the key.
        /// </summary>
        public static string mAhRange {
            get {
                return ResourceManager.GetString("mAhRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// The all-lower-case key is passed verbatim.
        /// </summary>
        public static string mailinformation {
            get {
                return ResourceManager.GetString("mailinformation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text only and sends nothing.
        /// </summary>
        public static string MailSenderName {
            get {
                return ResourceManager.GetString("MailSenderName", resourceCulture);
            }
        }
        
        /// <summary>
        /// mailset is matched as a whole key.
        /// </summary>
        public static string mailset {
            get {
                return ResourceManager.GetString("mailset", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps its mixed case.
        /// </summary>
        public static string MailTest {
            get {
                return ResourceManager.GetString("MailTest", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is read fresh at each access.
        /// </summary>
        public static string mailtitle {
            get {
                return ResourceManager.GetString("mailtitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Main here is a static string property, not an entry point; it only returns the entry
        /// keyed Main.
        /// </summary>
        public static string Main {
            get {
                return ResourceManager.GetString("Main", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case and inside the key is kept exactly.
        /// </summary>
        public static string mainandauxChl {
            get {
                return ResourceManager.GetString("mainandauxChl", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text and compares no channels.
        /// </summary>
        public static string mainAuxChlNotEqual {
            get {
                return ResourceManager.GetString("mainAuxChlNotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        /// mainAuxChlVolt, mainAuxDiffVolt and mainAuxDV are three separate keys.
        /// </summary>
        public static string mainAuxChlVolt {
            get {
                return ResourceManager.GetString("mainAuxChlVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup is independent of mainAuxChlVolt.
        /// </summary>
        public static string mainAuxDiffVolt {
            get {
                return ResourceManager.GetString("mainAuxDiffVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The capital DV is part of the key.
        /// </summary>
        public static string mainAuxDV {
            get {
                return ResourceManager.GetString("mainAuxDV", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns stored text and merges nothing.
        /// </summary>
        public static string mainAuxMerge {
            get {
                return ResourceManager.GetString("mainAuxMerge", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as it stands.
        /// </summary>
        public static string MainAuxNotMapMapping {
            get {
                return ResourceManager.GetString("MainAuxNotMapMapping", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is matched exactly.
        /// </summary>
        public static string mainAxisLength {
            get {
                return ResourceManager.GetString("mainAxisLength", resourceCulture);
            }
        }
        
        /// <summary>
        /// mainChl, mainChlID and mainChlVolt are separate keys, and matching is on the whole
        /// string.
        /// </summary>
        public static string mainChl {
            get {
                return ResourceManager.GetString("mainChl", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is not built from mainChl at run time.
        /// </summary>
        public static string mainChlID {
            get {
                return ResourceManager.GetString("mainChlID", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup is independent of mainChl.
        /// </summary>
        public static string mainChlVolt {
            get {
                return ResourceManager.GetString("mainChlVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper-case start is kept in the key.
        /// </summary>
        public static string MainDataLose {
            get {
                return ResourceManager.GetString("MainDataLose", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entry is read fresh each time.
        /// </summary>
        public static string mainDCR {
            get {
                return ResourceManager.GetString("mainDCR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as written.
        /// </summary>
        public static string mainFinishStatus {
            get {
                return ResourceManager.GetString("mainFinishStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// MainPage is separate from Main.
        /// </summary>
        public static string MainPage {
            get {
                return ResourceManager.GetString("MainPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is matched exactly.
        /// </summary>
        public static string mainSupCap {
            get {
                return ResourceManager.GetString("mainSupCap", resourceCulture);
            }
        }
        
        /// <summary>
        /// Maintain is matched in full, so it does not return the text for maintainers or
        /// MaintainInfo.
        /// </summary>
        public static string Maintain {
            get {
                return ResourceManager.GetString("Maintain", resourceCulture);
            }
        }
        
        /// <summary>
        /// maintainers and maintainersEmpty are separate lookups.
        /// </summary>
        public static string maintainers {
            get {
                return ResourceManager.GetString("maintainers", resourceCulture);
            }
        }
        
        /// <summary>
        /// The longer key is independent of maintainers.
        /// </summary>
        public static string maintainersEmpty {
            get {
                return ResourceManager.GetString("maintainersEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stored text is returned without changes.
        /// </summary>
        public static string MaintainInfo {
            get {
                return ResourceManager.GetString("MaintainInfo", resourceCulture);
            }
        }
        
        /// <summary>
        /// MaintainType closes this run of getters and works like the rest: one GetString call with
        /// a fixed key and the shared culture.
        /// </summary>
        public static string MaintainType {
            get {
                // The raw lookup result is returned, null included, with no default substituted.
                return ResourceManager.GetString("MaintainType", resourceCulture);
            }
        }
    }
}
