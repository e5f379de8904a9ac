/*
 * Exposes localized text as static read-only properties on the partial class Resource. Each getter
 * passes one fixed key and the class's resourceCulture to ResourceManager.GetString and returns
 * whatever that lookup yields, with no caching, checks or default of its own. Because the lookup
 * runs on every read, a change to resourceCulture, or to the thread's CurrentUICulture when
 * resourceCulture is null, shows up on the next read. A key with no entry returns null rather than
 * throwing. The properties are ordered by name without regard to case.
 */
namespace Common.Resource {
    public partial class Resource {
        
        /// <summary>
        /// Returns the entry stored under a key spelled exactly like the property. Renaming the
        /// property alone leaves the lookup working. Renaming the key string, or the entry in the
        /// resource file, without the other makes this getter return null, because GetString
        /// matches names exactly unless ResourceManager.IgnoreCase is set.
        /// </summary>
        public static string CurrCutoffMustLargeThanWholeCurrLPrt {
            get {
                return ResourceManager.GetString("CurrCutoffMustLargeThanWholeCurrLPrt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses culture fallback through ResourceManager. With resourceCulture set to de-DE,
        /// GetString looks for this key in de-DE, then de, then the neutral resources, and returns
        /// the first match. A translation can therefore be missing from a satellite assembly
        /// without an error; the neutral text is shown instead.
        /// </summary>
        public static string CurrCutoffMustLessThanCurrHPrt {
            get {
                return ResourceManager.GetString("CurrCutoffMustLessThanCurrHPrt", resourceCulture);
            }
        }
        
        /// <summary>
        /// A null return reaches the caller unchanged. A caller that passes the result as the
        /// format argument of string.Format gets an ArgumentNullException when the key has no entry
        /// in any culture. A caller that only displays it shows an empty label.
        /// </summary>
        public static string CurrCutoffMustLessThanWholeCurrHPrt {
            get {
                return ResourceManager.GetString("CurrCutoffMustLessThanWholeCurrHPrt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Begins with a lower-case letter, as does its key. CurrCutoff keys that differ only in
        /// case would still be separate entries under the default case-sensitive lookup, so the
        /// exact casing here must be kept when editing the resource file.
        /// </summary>
        public static string currCutoffOutofRange {
            get {
                return ResourceManager.GetString("currCutoffOutofRange", resourceCulture);
            }
        }
        
        /// <summary>
        /// Holds its own key, currCutoffTooSmall, which is separate from currCutoffOutofRange
        /// above. Nothing in this class links the two. Editing one entry's text leaves the other
        /// unchanged, and each must be translated in every satellite resource set on its own.
        /// </summary>
        public static string currCutoffTooSmall {
            get {
                return ResourceManager.GetString("currCutoffTooSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// The CurrCutoffValue keys form a set of their own, apart from the CurrCutoff keys above.
        /// The two sets are not the same: there is a CurrCutoffValueMustLargeThanCurrLPrt key, but
        /// the plain CurrCutoff group here has only the Whole variant for that check.
        /// </summary>
        public static string CurrCutoffValueMustLargeThanCurrLPrt {
            get {
                return ResourceManager.GetString("CurrCutoffValueMustLargeThanCurrLPrt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads through the same ResourceManager as every other property. If no resource set can
        /// be found for the neutral culture at all, GetString throws
        /// MissingManifestResourceException instead of returning null, so that failure appears on
        /// the first property read, whichever property it is.
        /// </summary>
        public static string CurrCutoffValueMustLargeThanWholeCurrLPrt {
            get {
                return ResourceManager.GetString("CurrCutoffValueMustLargeThanWholeCurrLPrt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Declared with a get accessor only. The text can be changed only by editing the resource
        /// entries or by switching the culture passed to the lookup; code cannot assign to this
        /// property.
        /// </summary>
        public static string CurrCutoffValueMustLessThanCurrHPrt {
            get {
                return ResourceManager.GetString("CurrCutoffValueMustLessThanCurrHPrt", resourceCulture);
            }
        }
        
        public static string CurrCutoffValueMustLessThanWholeCurrHPrt {
            get {
                return ResourceManager.GetString("CurrCutoffValueMustLessThanWholeCurrHPrt", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString expects the stored object to be a string. If the entry under currCycleID were
        /// stored as another type, such as an image or a byte array, this getter would throw
        /// InvalidOperationException rather than return a value.
        /// </summary>
        public static string currCycleID {
            get {
                return ResourceManager.GetString("currCycleID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Case matters between neighbours. CurrDataNotImport starts with an upper-case letter,
        /// while currDataRoot and currCycleID start with a lower-case one. Each key is looked up
        /// exactly as written.
        /// </summary>
        public static string CurrDataNotImport {
            get {
                return ResourceManager.GetString("CurrDataNotImport", resourceCulture);
            }
        }
        
        public static string currDataRoot {
            get {
                return ResourceManager.GetString("currDataRoot", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the value under CurrDiff for the culture chosen at the moment of the call. A
        /// caller that stores the returned string in a field keeps the old language after a culture
        /// switch. Reading the property again gives the new text.
        /// </summary>
        public static string CurrDiff {
            get {
                return ResourceManager.GetString("CurrDiff", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key current is a single common word. Matching is exact, so it finds only the entry
        /// named current, not entries such as currentGuid or CurrentTime that share its prefix.
        /// </summary>
        public static string current {
            get {
                return ResourceManager.GetString("current", resourceCulture);
            }
        }
        
        public static string Currentaccuracy {
            get {
                return ResourceManager.GetString("Currentaccuracy", resourceCulture);
            }
        }
        
        /// <summary>
        /// CurrentCutoff and Cutoff, further down, are separate keys. Both are resolved the same
        /// way, so one can be translated while the other falls back to neutral text.
        /// </summary>
        public static string CurrentCutoff {
            get {
                return ResourceManager.GetString("CurrentCutoff", resourceCulture);
            }
        }
        
        public static string currentGuid {
            get {
                return ResourceManager.GetString("currentGuid", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString returns the string as stored in the resource entry. Any placeholders or line
        /// breaks in that text reach the caller unchanged, because this getter does no formatting.
        /// </summary>
        public static string CurrentInterfaceType {
            get {
                return ResourceManager.GetString("CurrentInterfaceType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The currentLims keys in this group (ChlInfo, Jump, Reset, Start) sit next to each other
        /// only because of the alphabetical order. Each is a separate lookup with no shared state
        /// beyond the ResourceManager and resourceCulture.
        /// </summary>
        public static string currentLimsChlInfo {
            get {
                return ResourceManager.GetString("currentLimsChlInfo", resourceCulture);
            }
        }
        
        public static string currentLimsJump {
            get {
                return ResourceManager.GetString("currentLimsJump", resourceCulture);
            }
        }
        
        public static string currentLimsReset {
            get {
                return ResourceManager.GetString("currentLimsReset", resourceCulture);
            }
        }
        
        public static string currentLimsStart {
            get {
                return ResourceManager.GetString("currentLimsStart", resourceCulture);
            }
        }
        
        public static string CurrentLine {
            get {
                return ResourceManager.GetString("CurrentLine", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only text comes back from this getter. It raises no exception and does no range check
        /// itself, whatever its key suggests; any check lives in the caller that shows this string.
        /// </summary>
        public static string CurrentLineIsOutOfRange {
            get {
                return ResourceManager.GetString("CurrentLineIsOutOfRange", resourceCulture);
            }
        }
        
        public static string currentLocation {
            get {
                return ResourceManager.GetString("currentLocation", resourceCulture);
            }
        }
        
        public static string currentlyOpenFiles {
            get {
                return ResourceManager.GetString("currentlyOpenFiles", resourceCulture);
            }
        }
        
        /// <summary>
        /// Works the same in any thread. A null resourceCulture makes GetString use the calling
        /// thread's CurrentUICulture, so two threads with different UI cultures can read different
        /// texts from this same property at the same time.
        /// </summary>
        public static string CurrentlySelectedChannel {
            get {
                return ResourceManager.GetString("CurrentlySelectedChannel", resourceCulture);
            }
        }
        
        public static string currentNetwork {
            get {
                return ResourceManager.GetString("currentNetwork", resourceCulture);
            }
        }
        
        public static string CurrentPermissionMode {
            get {
                return ResourceManager.GetString("CurrentPermissionMode", resourceCulture);
            }
        }
        
        public static string CurrentProblem {
            get {
                return ResourceManager.GetString("CurrentProblem", resourceCulture);
            }
        }
        
        /// <summary>
        /// CurrentRangeNeedsToBeSet, CurrentRangeOfflineProcessEditorUse and
        /// CurrentRangesCannotBeEmpty differ in spelling after the shared prefix. A typo in any one
        /// key makes only that property return null; its neighbours are not affected.
        /// </summary>
        public static string CurrentRangeNeedsToBeSet {
            get {
                return ResourceManager.GetString("CurrentRangeNeedsToBeSet", resourceCulture);
            }
        }
        
        public static string CurrentRangeOfflineProcessEditorUse {
            get {
                return ResourceManager.GetString("CurrentRangeOfflineProcessEditorUse", resourceCulture);
            }
        }
        
        public static string CurrentRangesCannotBeEmpty {
            get {
                return ResourceManager.GetString("CurrentRangesCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string CurrentStepExecutionTime {
            get {
                return ResourceManager.GetString("CurrentStepExecutionTime", resourceCulture);
            }
        }
        
        public static string currentSvr {
            get {
                return ResourceManager.GetString("currentSvr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name Currentt, with its doubled final letter, is also the key. Changing the spelling
        /// in one place only, either the property or the resource entry, breaks the lookup, so any
        /// rename must change both together.
        /// </summary>
        public static string Currentt {
            get {
                return ResourceManager.GetString("Currentt", resourceCulture);
            }
        }
        
        /// <summary>
        /// CurrentTime is placed after Currentt because names are compared without regard to case,
        /// and the shorter common prefix comes first. The order has no effect on behaviour; it only
        /// helps readers find a key.
        /// </summary>
        public static string CurrentTime {
            get {
                return ResourceManager.GetString("CurrentTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looks up the key currentUser with no trailing character. The next property reads a
        /// different entry whose key ends in a colon, so the two texts are stored and translated on
        /// their own.
        /// </summary>
        public static string currentUser {
            get {
                return ResourceManager.GetString("currentUser", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key currentUser: contains a colon, which is not allowed in a C# identifier, so the
        /// property name uses a trailing underscore instead. It is the only property in this part
        /// whose name differs from the key it passes to GetString.
        /// </summary>
        public static string currentUser_ {
            get {
                return ResourceManager.GetString("currentUser:", resourceCulture);
            }
        }
        
        public static string currEnvTemp {
            get {
                return ResourceManager.GetString("currEnvTemp", resourceCulture);
            }
        }
        
        public static string CurrGear {
            get {
                return ResourceManager.GetString("CurrGear", resourceCulture);
            }
        }
        
        /// <summary>
        /// currH and currL (further down) are the short keys. Longer related entries such as
        /// currHEmpty and currHOutofRange are separate lookups, and their text can differ from
        /// these short forms in each culture.
        /// </summary>
        public static string currH {
            get {
                return ResourceManager.GetString("currH", resourceCulture);
            }
        }
        
        public static string CurrHDelayPrtTime {
            get {
                return ResourceManager.GetString("CurrHDelayPrtTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Tip entries, here CurrHDelayPrtTimeTip, sit beside their base keys only by
        /// alphabetical order. The getter does not join the two texts; a caller that wants both
        /// reads both properties.
        /// </summary>
        public static string CurrHDelayPrtTimeTip {
            get {
                return ResourceManager.GetString("CurrHDelayPrtTimeTip", resourceCulture);
            }
        }
        
        public static string currHEmpty {
            get {
                return ResourceManager.GetString("currHEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        /// currHOutofMaxLimit, currHOutofMinLimit and currHOutofRange are three entries that hold
        /// no numbers. Any limit value a caller shows alongside must be combined with the text
        /// outside this class.
        /// </summary>
        public static string currHOutofMaxLimit {
            get {
                return ResourceManager.GetString("currHOutofMaxLimit", resourceCulture);
            }
        }
        
        public static string currHOutofMinLimit {
            get {
                return ResourceManager.GetString("currHOutofMinLimit", resourceCulture);
            }
        }
        
        public static string currHOutofRange {
            get {
                return ResourceManager.GetString("currHOutofRange", resourceCulture);
            }
        }
        
        public static string currInterval {
            get {
                return ResourceManager.GetString("currInterval", resourceCulture);
            }
        }
        
        public static string currJump {
            get {
                return ResourceManager.GetString("currJump", resourceCulture);
            }
        }
        
        public static string currJumpPer {
            get {
                return ResourceManager.GetString("currJumpPer", resourceCulture);
            }
        }
        
        public static string CurrJumpPrtTip {
            get {
                return ResourceManager.GetString("CurrJumpPrtTip", resourceCulture);
            }
        }
        
        public static string currL {
            get {
                return ResourceManager.GetString("currL", resourceCulture);
            }
        }
        
        public static string CurrLDelayPrtTime {
            get {
                return ResourceManager.GetString("CurrLDelayPrtTime", resourceCulture);
            }
        }
        
        public static string currLEmpty {
            get {
                return ResourceManager.GetString("currLEmpty", resourceCulture);
            }
        }
        
        public static string CurrLimitCanNotBeNegative {
            get {
                return ResourceManager.GetString("CurrLimitCanNotBeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        /// The currLimitMustIn keys differ only in their last segment (CCChg, CCCVChg, CCCVDChg,
        /// CCDChg, PCCCV). A wrong segment in one string literal would still compile but would look
        /// up an entry that may not exist, returning null.
        /// </summary>
        public static string currLimitMustInCCChg {
            get {
                return ResourceManager.GetString("currLimitMustInCCChg", resourceCulture);
            }
        }
        
        public static string currLimitMustInCCCVChg {
            get {
                return ResourceManager.GetString("currLimitMustInCCCVChg", resourceCulture);
            }
        }
        
        public static string currLimitMustInCCCVDChg {
            get {
                return ResourceManager.GetString("currLimitMustInCCCVDChg", resourceCulture);
            }
        }
        
        public static string currLimitMustInCCDChg {
            get {
                return ResourceManager.GetString("currLimitMustInCCDChg", resourceCulture);
            }
        }
        
        public static string currLimitMustInPCCCV {
            get {
                return ResourceManager.GetString("currLimitMustInPCCCV", resourceCulture);
            }
        }
        
        /// <summary>
        /// CurrLimitMustLargeThanCurrLPrt and CurrLimitMustLargeThanWholeCurrLPrt are separate
        /// entries. So are their LessThan ones below. Editing one leaves the others as they are.
        /// </summary>
        public static string CurrLimitMustLargeThanCurrLPrt {
            get {
                return ResourceManager.GetString("CurrLimitMustLargeThanCurrLPrt", resourceCulture);
            }
        }
        
        public static string CurrLimitMustLargeThanWholeCurrLPrt {
            get {
                return ResourceManager.GetString("CurrLimitMustLargeThanWholeCurrLPrt", resourceCulture);
            }
        }
        
        public static string CurrLimitMustLessThanCurrHPrt {
            get {
                return ResourceManager.GetString("CurrLimitMustLessThanCurrHPrt", resourceCulture);
            }
        }
        
        public static string CurrLimitMustLessThanWholeCurrHPrt {
            get {
                return ResourceManager.GetString("CurrLimitMustLessThanWholeCurrHPrt", resourceCulture);
            }
        }
        
        public static string currLimitOutofRange {
            get {
                return ResourceManager.GetString("currLimitOutofRange", resourceCulture);
            }
        }
        
        public static string currLimitTooSmall {
            get {
                return ResourceManager.GetString("currLimitTooSmall", resourceCulture);
            }
        }
        
        /// <summary>
        /// currLOutofMaxLimit and currLOutofMinLimit follow the same key pattern as the currH group
        /// above. They are separate entries, so the H and L messages can be worded on their own in
        /// each culture.
        /// </summary>
        public static string currLOutofMaxLimit {
            get {
                return ResourceManager.GetString("currLOutofMaxLimit", resourceCulture);
            }
        }
        
        public static string currLOutofMinLimit {
            get {
                return ResourceManager.GetString("currLOutofMinLimit", resourceCulture);
            }
        }
        
        public static string currLOutofRange {
            get {
                return ResourceManager.GetString("currLOutofRange", resourceCulture);
            }
        }
        
        public static string CurrMeasurement {
            get {
                return ResourceManager.GetString("CurrMeasurement", resourceCulture);
            }
        }
        
        public static string currNegative {
            get {
                return ResourceManager.GetString("currNegative", resourceCulture);
            }
        }
        
        public static string currNetType {
            get {
                return ResourceManager.GetString("currNetType", resourceCulture);
            }
        }
        
        /// <summary>
        /// CurrNoProblem and CurrProblem below are separate keys, as is CurrentProblem above. The
        /// getter returns the text only; which of them a caller shows is decided outside this
        /// class.
        /// </summary>
        public static string CurrNoProblem {
            get {
                return ResourceManager.GetString("CurrNoProblem", resourceCulture);
            }
        }
        
        public static string currPositive {
            get {
                return ResourceManager.GetString("currPositive", resourceCulture);
            }
        }
        
        public static string CurrPrecision {
            get {
                return ResourceManager.GetString("CurrPrecision", resourceCulture);
            }
        }
        
        public static string CurrProblem {
            get {
                return ResourceManager.GetString("CurrProblem", resourceCulture);
            }
        }
        
        /// <summary>
        /// currPrt and CurrPrtTip differ in first-letter case as well as length. With the default
        /// exact matching, the key casing shown in each getter must match the resource file entry
        /// letter for letter.
        /// </summary>
        public static string currPrt {
            get {
                return ResourceManager.GetString("currPrt", resourceCulture);
            }
        }
        
        public static string CurrPrtTip {
            get {
                return ResourceManager.GetString("CurrPrtTip", resourceCulture);
            }
        }
        
        public static string currPulse {
            get {
                return ResourceManager.GetString("currPulse", resourceCulture);
            }
        }
        
        public static string currRange {
            get {
                return ResourceManager.GetString("currRange", resourceCulture);
            }
        }
        
        public static string currRangeEmpty {
            get {
                return ResourceManager.GetString("currRangeEmpty", resourceCulture);
            }
        }
        
        public static string CurrRateConfig {
            get {
                return ResourceManager.GetString("CurrRateConfig", resourceCulture);
            }
        }
        
        public static string CurrRateStep {
            get {
                return ResourceManager.GetString("CurrRateStep", resourceCulture);
            }
        }
        
        /// <summary>
        /// CurrRecordCanNotBeNegative, currRecordOutofRange and CurrRecordTooSmall mix upper- and
        /// lower-case first letters within one group. Each getter carries its own key literal, so
        /// the mixed casing has to be kept exactly as written.
        /// </summary>
        public static string CurrRecordCanNotBeNegative {
            get {
                return ResourceManager.GetString("CurrRecordCanNotBeNegative", resourceCulture);
            }
        }
        
        public static string currRecordOutofRange {
            get {
                return ResourceManager.GetString("currRecordOutofRange", resourceCulture);
            }
        }
        
        public static string CurrRecordTooSmall {
            get {
                return ResourceManager.GetString("CurrRecordTooSmall", resourceCulture);
            }
        }
        
        public static string currRise {
            get {
                return ResourceManager.GetString("currRise", resourceCulture);
            }
        }
        
        public static string currRiseSpeed {
            get {
                return ResourceManager.GetString("currRiseSpeed", resourceCulture);
            }
        }
        
        public static string currRiseValue {
            get {
                return ResourceManager.GetString("currRiseValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// currSafePrtWhenNegative and currSafePrtWhenPositive share everything up to their last
        /// word. Each is still a full, separate key rather than one base key with a suffix added at
        /// run time.
        /// </summary>
        public static string currSafePrtWhenNegative {
            get {
                return ResourceManager.GetString("currSafePrtWhenNegative", resourceCulture);
            }
        }
        
        public static string currSafePrtWhenPositive {
            get {
                return ResourceManager.GetString("currSafePrtWhenPositive", resourceCulture);
            }
        }
        
        public static string CurrSampleValue {
            get {
                return ResourceManager.GetString("CurrSampleValue", resourceCulture);
            }
        }
        
        public static string CurrSave {
            get {
                return ResourceManager.GetString("CurrSave", resourceCulture);
            }
        }
        
        public static string currSavePrt {
            get {
                return ResourceManager.GetString("currSavePrt", resourceCulture);
            }
        }
        
        public static string currSection {
            get {
                return ResourceManager.GetString("currSection", resourceCulture);
            }
        }
        
        public static string CurrSensor {
            get {
                return ResourceManager.GetString("CurrSensor", resourceCulture);
            }
        }
        
        /// <summary>
        /// CurrSet and currSetvalue are ordered by name without regard to case, which places them
        /// together. Their lookups are separate and exact.
        /// </summary>
        public static string CurrSet {
            get {
                return ResourceManager.GetString("CurrSet", resourceCulture);
            }
        }
        
        public static string currSetvalue {
            get {
                return ResourceManager.GetString("currSetvalue", resourceCulture);
            }
        }
        
        public static string CurrSignal {
            get {
                return ResourceManager.GetString("CurrSignal", resourceCulture);
            }
        }
        
        public static string CurrSlope {
            get {
                return ResourceManager.GetString("CurrSlope", resourceCulture);
            }
        }
        
        public static string CurrStandards {
            get {
                return ResourceManager.GetString("CurrStandards", resourceCulture);
            }
        }
        
        public static string currStepID {
            get {
                return ResourceManager.GetString("currStepID", resourceCulture);
            }
        }
        
        public static string currStepRange {
            get {
                return ResourceManager.GetString("currStepRange", resourceCulture);
            }
        }
        
        public static string CurrStepTotalCap {
            get {
                return ResourceManager.GetString("CurrStepTotalCap", resourceCulture);
            }
        }
        
        public static string CurrStepTotalEng {
            get {
                return ResourceManager.GetString("CurrStepTotalEng", resourceCulture);
            }
        }
        
        public static string currStepType {
            get {
                return ResourceManager.GetString("currStepType", resourceCulture);
            }
        }
        
        public static string CurrTest {
            get {
                return ResourceManager.GetString("CurrTest", resourceCulture);
            }
        }
        
        /// <summary>
        /// The currTest group (LastCol, Precision, Range) comes right after CurrTest. Each reads
        /// the value for the active culture at call time; none of them stores the text.
        /// </summary>
        public static string currTestLastCol {
            get {
                return ResourceManager.GetString("currTestLastCol", resourceCulture);
            }
        }
        
        public static string currTestPrecision {
            get {
                return ResourceManager.GetString("currTestPrecision", resourceCulture);
            }
        }
        
        public static string currTestRange {
            get {
                return ResourceManager.GetString("currTestRange", resourceCulture);
            }
        }
        
        public static string currTolerErrCountValue {
            get {
                return ResourceManager.GetString("currTolerErrCountValue", resourceCulture);
            }
        }
        
        public static string currTolerErrRange {
            get {
                return ResourceManager.GetString("currTolerErrRange", resourceCulture);
            }
        }
        
        public static string CurrType {
            get {
                return ResourceManager.GetString("CurrType", resourceCulture);
            }
        }
        
        public static string currUnit {
            get {
                return ResourceManager.GetString("currUnit", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter here, an entry whose text is an empty string comes back as an empty
        /// string, not null. Only a key missing in every culture gives null.
        /// </summary>
        public static string CurrUpperLargeThanLower {
            get {
                return ResourceManager.GetString("CurrUpperLargeThanLower", resourceCulture);
            }
        }
        
        public static string CurrVal {
            get {
                return ResourceManager.GetString("CurrVal", resourceCulture);
            }
        }
        
        public static string currValue {
            get {
                return ResourceManager.GetString("currValue", resourceCulture);
            }
        }
        
        public static string currValueSignalName {
            get {
                return ResourceManager.GetString("currValueSignalName", resourceCulture);
            }
        }
        
        public static string CurrVolt {
            get {
                return ResourceManager.GetString("CurrVolt", resourceCulture);
            }
        }
        
        public static string CurrVoltFollow {
            get {
                return ResourceManager.GetString("CurrVoltFollow", resourceCulture);
            }
        }
        
        public static string CurrVoltSet {
            get {
                return ResourceManager.GetString("CurrVoltSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The curStation keys are spelled with a single r, unlike the curr keys above. The literal
        /// must match the resource file exactly as it stands.
        /// </summary>
        public static string curStation {
            get {
                return ResourceManager.GetString("curStation", resourceCulture);
            }
        }
        
        public static string curStationDescript {
            get {
                return ResourceManager.GetString("curStationDescript", resourceCulture);
            }
        }
        
        public static string curStatusForbidChecking {
            get {
                return ResourceManager.GetString("curStatusForbidChecking", resourceCulture);
            }
        }
        
        public static string CurUser {
            get {
                return ResourceManager.GetString("CurUser", resourceCulture);
            }
        }
        
        /// <summary>
        /// curve opens a group of lower- and upper-case Curve keys that are sorted together by name
        /// without regard to case. Each one still looks up its own exact casing.
        /// </summary>
        public static string curve {
            get {
                return ResourceManager.GetString("curve", resourceCulture);
            }
        }
        
        public static string curveColor {
            get {
                return ResourceManager.GetString("curveColor", resourceCulture);
            }
        }
        
        public static string curveCompare {
            get {
                return ResourceManager.GetString("curveCompare", resourceCulture);
            }
        }
        
        public static string curveCopy {
            get {
                return ResourceManager.GetString("curveCopy", resourceCulture);
            }
        }
        
        public static string curveDisplay {
            get {
                return ResourceManager.GetString("curveDisplay", resourceCulture);
            }
        }
        
        public static string curveEdit {
            get {
                return ResourceManager.GetString("curveEdit", resourceCulture);
            }
        }
        
        public static string curveImg {
            get {
                return ResourceManager.GetString("curveImg", resourceCulture);
            }
        }
        
        public static string curveInterval {
            get {
                return ResourceManager.GetString("curveInterval", resourceCulture);
            }
        }
        
        public static string CurveList {
            get {
                return ResourceManager.GetString("CurveList", resourceCulture);
            }
        }
        
        public static string curveName {
            get {
                return ResourceManager.GetString("curveName", resourceCulture);
            }
        }
        
        public static string CurveProperty {
            get {
                return ResourceManager.GetString("CurveProperty", resourceCulture);
            }
        }
        
        public static string curveReset {
            get {
                return ResourceManager.GetString("curveReset", resourceCulture);
            }
        }
        
        public static string CurveSet {
            get {
                return ResourceManager.GetString("CurveSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the rest, this getter reports no problem of its own. A missing CurveStringAnalysErr
        /// entry gives the caller null, and a caller that builds a message from it must allow for
        /// that.
        /// </summary>
        public static string CurveStringAnalysErr {
            get {
                return ResourceManager.GetString("CurveStringAnalysErr", resourceCulture);
            }
        }
        
        public static string CurveTitle {
            get {
                return ResourceManager.GetString("CurveTitle", resourceCulture);
            }
        }
        
        public static string curveType {
            get {
                return ResourceManager.GetString("curveType", resourceCulture);
            }
        }
        
        /// <summary>
        /// CustExportTemplate and customExport differ in prefix and case. They are separate keys
        /// and are not aliases of each other.
        /// </summary>
        public static string CustExportTemplate {
            get {
                return ResourceManager.GetString("CustExportTemplate", resourceCulture);
            }
        }
        
        public static string custom {
            get {
                return ResourceManager.GetString("custom", resourceCulture);
            }
        }
        
        public static string customCAN {
            get {
                return ResourceManager.GetString("customCAN", resourceCulture);
            }
        }
        
        public static string CustomColorEditing {
            get {
                return ResourceManager.GetString("CustomColorEditing", resourceCulture);
            }
        }
        
        public static string customComputerName {
            get {
                return ResourceManager.GetString("customComputerName", resourceCulture);
            }
        }
        
        public static string customDfParam {
            get {
                return ResourceManager.GetString("customDfParam", resourceCulture);
            }
        }
        
        public static string customExport {
            get {
                return ResourceManager.GetString("customExport", resourceCulture);
            }
        }
        
        /// <summary>
        /// CustomExportConfigEmpty and customFileNameEmpty come back as plain text. This class has
        /// no code that checks whether a config or file name is empty; that is left to whatever
        /// calls it.
        /// </summary>
        public static string CustomExportConfigEmpty {
            get {
                return ResourceManager.GetString("CustomExportConfigEmpty", resourceCulture);
            }
        }
        
        public static string customFileNameEmpty {
            get {
                return ResourceManager.GetString("customFileNameEmpty", resourceCulture);
            }
        }
        
        public static string customHead {
            get {
                return ResourceManager.GetString("customHead", resourceCulture);
            }
        }
        
        public static string customHeadTip {
            get {
                return ResourceManager.GetString("customHeadTip", resourceCulture);
            }
        }
        
        public static string customInfo {
            get {
                return ResourceManager.GetString("customInfo", resourceCulture);
            }
        }
        
        public static string customMap {
            get {
                return ResourceManager.GetString("customMap", resourceCulture);
            }
        }
        
        public static string CustomMenu {
            get {
                return ResourceManager.GetString("CustomMenu", resourceCulture);
            }
        }
        
        public static string customName {
            get {
                return ResourceManager.GetString("customName", resourceCulture);
            }
        }
        
        public static string CustomNameEmpty {
            get {
                return ResourceManager.GetString("CustomNameEmpty", resourceCulture);
            }
        }
        
        public static string customParamSet {
            get {
                return ResourceManager.GetString("customParamSet", resourceCulture);
            }
        }
        
        public static string CustomPrecisionPointCannotBeEmpty {
            get {
                return ResourceManager.GetString("CustomPrecisionPointCannotBeEmpty", resourceCulture);
            }
        }
        
        public static string CustomProtocol {
            get {
                return ResourceManager.GetString("CustomProtocol", resourceCulture);
            }
        }
        
        public static string customPulse {
            get {
                return ResourceManager.GetString("customPulse", resourceCulture);
            }
        }
        
        public static string CustomRecover {
            get {
                return ResourceManager.GetString("CustomRecover", resourceCulture);
            }
        }
        
        /// <summary>
        /// CustomReport1 through CustomReport13 are sorted by name as text, not by number, so
        /// CustomReport10 to CustomReport13 come before CustomReport2. A new CustomReport14 would
        /// sort between CustomReport13 and CustomReport2.
        /// </summary>
        public static string CustomReport1 {
            get {
                return ResourceManager.GetString("CustomReport1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like CustomReport1, this reads its own numbered key. Nothing builds the key from a
        /// number at run time, so each report label needs both its own property and its own
        /// resource entry.
        /// </summary>
        public static string CustomReport10 {
            get {
                return ResourceManager.GetString("CustomReport10", resourceCulture);
            }
        }
        
        public static string CustomReport11 {
            get {
                return ResourceManager.GetString("CustomReport11", resourceCulture);
            }
        }
        
        public static string CustomReport12 {
            get {
                return ResourceManager.GetString("CustomReport12", resourceCulture);
            }
        }
        
        public static string CustomReport13 {
            get {
                return ResourceManager.GetString("CustomReport13", resourceCulture);
            }
        }
        
        public static string CustomReport2 {
            get {
                return ResourceManager.GetString("CustomReport2", resourceCulture);
            }
        }
        
        public static string CustomReport3 {
            get {
                return ResourceManager.GetString("CustomReport3", resourceCulture);
            }
        }
        
        public static string CustomReport4 {
            get {
                return ResourceManager.GetString("CustomReport4", resourceCulture);
            }
        }
        
        public static string CustomReport5 {
            get {
                return ResourceManager.GetString("CustomReport5", resourceCulture);
            }
        }
        
        public static string CustomReport6 {
            get {
                return ResourceManager.GetString("CustomReport6", resourceCulture);
            }
        }
        
        public static string CustomReport7 {
            get {
                return ResourceManager.GetString("CustomReport7", resourceCulture);
            }
        }
        
        public static string CustomReport8 {
            get {
                return ResourceManager.GetString("CustomReport8", resourceCulture);
            }
        }
        
        public static string CustomReport9 {
            get {
                return ResourceManager.GetString("CustomReport9", resourceCulture);
            }
        }
        
        /// <summary>
        /// customReportSet comes after CustomReport9 because the numbered names end before the
        /// longer name; sorting without regard to case puts customReportSet after every
        /// CustomReport digit suffix.
        /// </summary>
        public static string customReportSet {
            get {
                return ResourceManager.GetString("customReportSet", resourceCulture);
            }
        }
        
        public static string CustomResults {
            get {
                return ResourceManager.GetString("CustomResults", resourceCulture);
            }
        }
        
        public static string customRpt {
            get {
                return ResourceManager.GetString("customRpt", resourceCulture);
            }
        }
        
        public static string customSamplePoint {
            get {
                return ResourceManager.GetString("customSamplePoint", resourceCulture);
            }
        }
        
        public static string CustomScan {
            get {
                return ResourceManager.GetString("CustomScan", resourceCulture);
            }
        }
        
        public static string customSet {
            get {
                return ResourceManager.GetString("customSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// CustomStepCannotSetMultiStep returns the message text only. This getter does not itself
        /// block anything; any rule its key describes is enforced by the code that shows the text.
        /// </summary>
        public static string CustomStepCannotSetMultiStep {
            get {
                return ResourceManager.GetString("CustomStepCannotSetMultiStep", resourceCulture);
            }
        }
        
        public static string customStepDicr {
            get {
                return ResourceManager.GetString("customStepDicr", resourceCulture);
            }
        }
        
        public static string customTitle {
            get {
                return ResourceManager.GetString("customTitle", resourceCulture);
            }
        }
        
        public static string CustomType {
            get {
                return ResourceManager.GetString("CustomType", resourceCulture);
            }
        }
        
        public static string CustomVar {
            get {
                return ResourceManager.GetString("CustomVar", resourceCulture);
            }
        }
        
        public static string CustomVarName {
            get {
                return ResourceManager.GetString("CustomVarName", resourceCulture);
            }
        }
        
        public static string customVarTip {
            get {
                return ResourceManager.GetString("customVarTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled CustVaNameErr, and this getter uses that spelling as it stands. It
        /// differs from CustomVarName above, so the two are separate entries.
        /// </summary>
        public static string CustVaNameErr {
            get {
                return ResourceManager.GetString("CustVaNameErr", resourceCulture);
            }
        }
        
        public static string cut {
            get {
                return ResourceManager.GetString("cut", resourceCulture);
            }
        }
        
        public static string CuTest {
            get {
                return ResourceManager.GetString("CuTest", resourceCulture);
            }
        }
        
        /// <summary>
        /// Cutoff and cutofff, with three f's, further down, are different keys. Exact matching
        /// means they never resolve to each other's entry.
        /// </summary>
        public static string Cutoff {
            get {
                return ResourceManager.GetString("Cutoff", resourceCulture);
            }
        }
        
        public static string cutoffAbsTime {
            get {
                return ResourceManager.GetString("cutoffAbsTime", resourceCulture);
            }
        }
        
        public static string cutoffCap {
            get {
                return ResourceManager.GetString("cutoffCap", resourceCulture);
            }
        }
        
        public static string CutoffConditionAndParaValInconsistency {
            get {
                return ResourceManager.GetString("CutoffConditionAndParaValInconsistency", resourceCulture);
            }
        }
        
        public static string cutoffconditionset {
            get {
                return ResourceManager.GetString("cutoffconditionset", resourceCulture);
            }
        }
        
        public static string cutoffCurr {
            get {
                return ResourceManager.GetString("cutoffCurr", resourceCulture);
            }
        }
        
        /// <summary>
        /// cutoffcurrlesslimitcurr, all lower case, and cutoffCurrMustLessThanLimitCurr are two
        /// separate entries. A caller switching from one to the other gets whatever text is stored
        /// under the new key, which need not match.
        /// </summary>
        public static string cutoffcurrlesslimitcurr {
            get {
                return ResourceManager.GetString("cutoffcurrlesslimitcurr", resourceCulture);
            }
        }
        
        public static string cutoffCurrMustLessThanLimitCurr {
            get {
                return ResourceManager.GetString("cutoffCurrMustLessThanLimitCurr", resourceCulture);
            }
        }
        
        public static string CutoffDeviation {
            get {
                return ResourceManager.GetString("CutoffDeviation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The triple-f key cutofff stands as written. Fixing the spelling in code only would make
        /// this property return null until the resource entry is renamed to match.
        /// </summary>
        public static string cutofff {
            get {
                return ResourceManager.GetString("cutofff", resourceCulture);
            }
        }
        
        public static string cutoffMustInRest {
            get {
                return ResourceManager.GetString("cutoffMustInRest", resourceCulture);
            }
        }
        
        public static string cutoffOperatorNotMatchSteptype {
            get {
                return ResourceManager.GetString("cutoffOperatorNotMatchSteptype", resourceCulture);
            }
        }
        
        public static string cutoffRatio {
            get {
                return ResourceManager.GetString("cutoffRatio", resourceCulture);
            }
        }
        
        public static string cutoffStep {
            get {
                return ResourceManager.GetString("cutoffStep", resourceCulture);
            }
        }
        
        public static string cutoffVolt {
            get {
                return ResourceManager.GetString("cutoffVolt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The cutoffVoltCnd keys mirror the cutoffVolt keys below. The Cnd group and the plain
        /// group are separate entries, and each also has a Whole variant, so four lookups cover
        /// each of the Large and Less cases.
        /// </summary>
        public static string cutoffVoltCndMustLargeThanVoltLPrt {
            get {
                return ResourceManager.GetString("cutoffVoltCndMustLargeThanVoltLPrt", resourceCulture);
            }
        }
        
        public static string cutoffVoltCndMustLargeThanWholeVoltLPrt {
            get {
                return ResourceManager.GetString("cutoffVoltCndMustLargeThanWholeVoltLPrt", resourceCulture);
            }
        }
        
        public static string CutoffVoltCndMustLessThanVoltHPrt {
            get {
                return ResourceManager.GetString("CutoffVoltCndMustLessThanVoltHPrt", resourceCulture);
            }
        }
        
        public static string CutoffVoltCndMustLessThanWholeVoltHPrt {
            get {
                return ResourceManager.GetString("CutoffVoltCndMustLessThanWholeVoltHPrt", resourceCulture);
            }
        }
        
        public static string cutoffVoltMustLargeThanVoltLPrt {
            get {
                return ResourceManager.GetString("cutoffVoltMustLargeThanVoltLPrt", resourceCulture);
            }
        }
        
        public static string cutoffVoltMustLargeThanWholeVoltLPrt {
            get {
                return ResourceManager.GetString("cutoffVoltMustLargeThanWholeVoltLPrt", resourceCulture);
            }
        }
        
        /// <summary>
        /// CutoffVoltMustLessThanVoltHPrt starts with an upper-case letter while its LargeThan
        /// partner above starts with a lower-case one. Both spellings are kept as they are in their
        /// key literals.
        /// </summary>
        public static string CutoffVoltMustLessThanVoltHPrt {
            get {
                return ResourceManager.GetString("CutoffVoltMustLessThanVoltHPrt", resourceCulture);
            }
        }
        
        public static string CutoffVoltMustLessThanWholeVoltHPrt {
            get {
                return ResourceManager.GetString("CutoffVoltMustLessThanWholeVoltHPrt", resourceCulture);
            }
        }
        
        public static string cutStepFile {
            get {
                return ResourceManager.GetString("cutStepFile", resourceCulture);
            }
        }
        
        public static string CuttingNotice {
            get {
                return ResourceManager.GetString("CuttingNotice", resourceCulture);
            }
        }
        
        public static string cuttingTest {
            get {
                return ResourceManager.GetString("cuttingTest", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key CuttingTimeLargeThenFeding is used exactly as spelled. Any change to the key
        /// must be made in the resource file too, or the lookup returns null.
        /// </summary>
        public static string CuttingTimeLargeThenFeding {
            get {
                return ResourceManager.GetString("CuttingTimeLargeThenFeding", resourceCulture);
            }
        }
        
        /// <summary>
        /// CV opens a run of keys with that prefix. With names sorted without regard to case, CV
        /// keys mix with cv keys; each key is matched only as written.
        /// </summary>
        public static string CV {
            get {
                return ResourceManager.GetString("CV", resourceCulture);
            }
        }
        
        public static string CVCCap {
            get {
                return ResourceManager.GetString("CVCCap", resourceCulture);
            }
        }
        
        public static string CVChg {
            get {
                return ResourceManager.GetString("CVChg", resourceCulture);
            }
        }
        
        /// <summary>
        /// CVChgApplayToCVChg is looked up with that exact spelling. The CVChg Tip keys that follow
        /// are separate entries, each returning its own text for the active culture.
        /// </summary>
        public static string CVChgApplayToCVChg {
            get {
                return ResourceManager.GetString("CVChgApplayToCVChg", resourceCulture);
            }
        }
        
        public static string CVChgCurrPrtTip {
            get {
                return ResourceManager.GetString("CVChgCurrPrtTip", resourceCulture);
            }
        }
        
        public static string CVChgCurrWaveTip {
            get {
                return ResourceManager.GetString("CVChgCurrWaveTip", resourceCulture);
            }
        }
        
        public static string CVChgpressWorkRiseTip {
            get {
                return ResourceManager.GetString("CVChgpressWorkRiseTip", resourceCulture);
            }
        }
        
        public static string CVChgtempWorkRiseTip {
            get {
                return ResourceManager.GetString("CVChgtempWorkRiseTip", resourceCulture);
            }
        }
        
        public static string CVChgVoltPercentTip {
            get {
                return ResourceManager.GetString("CVChgVoltPercentTip", resourceCulture);
            }
        }
        
        public static string CVChgVoltPrtAbsTip {
            get {
                return ResourceManager.GetString("CVChgVoltPrtAbsTip", resourceCulture);
            }
        }
        
        public static string CVChgVoltPrtTip {
            get {
                return ResourceManager.GetString("CVChgVoltPrtTip", resourceCulture);
            }
        }
        
        public static string CVContinueCutoffDelay {
            get {
                return ResourceManager.GetString("CVContinueCutoffDelay", resourceCulture);
            }
        }
        
        public static string cvCurrPrtTip {
            get {
                return ResourceManager.GetString("cvCurrPrtTip", resourceCulture);
            }
        }
        
        public static string cvCycleCount {
            get {
                return ResourceManager.GetString("cvCycleCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// cvDCCurrSave2 includes a trailing digit in its key. The digit is part of the name, so
        /// any entry renamed without it would not be found.
        /// </summary>
        public static string cvDCCurrSave2 {
            get {
                return ResourceManager.GetString("cvDCCurrSave2", resourceCulture);
            }
        }
        
        public static string CVDChg {
            get {
                return ResourceManager.GetString("CVDChg", resourceCulture);
            }
        }
        
        public static string cvDetect {
            get {
                return ResourceManager.GetString("cvDetect", resourceCulture);
            }
        }
        
        /// <summary>
        /// cvE1 and cvE2 are separate short keys. Each read does its own lookup under the current
        /// culture, with the same fallback and null-on-missing behaviour as every other property in
        /// this class.
        /// </summary>
        public static string cvE1 {
            get {
                return ResourceManager.GetString("cvE1", resourceCulture);
            }
        }
        
        public static string cvE2 {
            get {
                return ResourceManager.GetString("cvE2", resourceCulture);
            }
        }
    }
}
