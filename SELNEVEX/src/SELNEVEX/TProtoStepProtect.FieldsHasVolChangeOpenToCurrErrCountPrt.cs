/*
 * Exposes read-only accessors for the step protection settings held by a TProtoStepProtect
 * protobuf message. The message is built on the Google.ProtocolBuffers GeneratedMessage base. Each
 * optional field has two members that work together: a HasX property that returns a stored
 * has-flag, and an X property that returns the stored value, or the matching type's
 * DefaultInstance when that value is null, so readers never receive null. Repeated fields expose a
 * list, a count and an indexed getter that all read the same backing list. None of these members
 * assign any state, and the message reports itself as initialized whatever its contents.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    
    /// <summary>
    /// The field is itself called HasVolChangeOpen, so its presence property picks up a second Has
    /// prefix; HasHasVolChangeOpen is the presence test and HasVolChangeOpen is the value.
    /// </summary>
    public bool HasHasVolChangeOpen {
      get { return hasHasVolChangeOpen; }
    }
    /// <summary>
    /// Returns BoolValue.DefaultInstance when the field is null, so a caller reading Value gets
    /// false both for an unset field and for one explicitly stored as false; only
    /// HasHasVolChangeOpen separates those two cases.
    /// </summary>
    public global::google.protobuf.BoolValue HasVolChangeOpen {
      get { return hasVolChangeOpen_ ?? global::google.protobuf.BoolValue.DefaultInstance; }
    }
    
    public bool HasMultTemp {
      get { return hasMultTemp; }
    }
    /// <summary>
    /// Nested message field: when unset, the TProtoMultTemp default instance comes back, and
    /// reading its members gives that type's defaults instead of throwing, so callers that need to
    /// know whether settings were supplied must check HasMultTemp first.
    /// </summary>
    public global::SELNEVEX.TProtoMultTemp MultTemp {
      get { return multTemp_ ?? global::SELNEVEX.TProtoMultTemp.DefaultInstance; }
    }
    
    public bool HasStepDelayTime {
      get { return hasStepDelayTime; }
    }
    /// <summary>
    /// UInt32Value wrapper: a stored value of 0 and an absent field both read back with Value 0
    /// through this getter, since the fallback default instance also holds 0; HasStepDelayTime is
    /// the only way to tell them apart.
    /// </summary>
    public global::google.protobuf.UInt32Value StepDelayTime {
      get { return stepDelayTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasResumeDelayTime {
      get { return hasResumeDelayTime; }
    }
    public global::google.protobuf.UInt32Value ResumeDelayTime {
      get { return resumeDelayTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasAuxTempUpper {
      get { return hasAuxTempUpper; }
    }
    /// <summary>
    /// Float upper and lower bounds come in separate wrapper fields with independent has-flags, and
    /// nothing in these accessors checks that AuxTempUpper is at least AuxTempLower, so one bound
    /// can be set while the other is absent, or the two can be reversed.
    /// </summary>
    public global::google.protobuf.FloatValue AuxTempUpper {
      get { return auxTempUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxTempLower {
      get { return hasAuxTempLower; }
    }
    public global::google.protobuf.FloatValue AuxTempLower {
      get { return auxTempLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxVolUpper {
      get { return hasAuxVolUpper; }
    }
    public global::google.protobuf.FloatValue AuxVolUpper {
      get { return auxVolUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxVolLower {
      get { return hasAuxVolLower; }
    }
    public global::google.protobuf.FloatValue AuxVolLower {
      get { return auxVolLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxPressUpper {
      get { return hasAuxPressUpper; }
    }
    public global::google.protobuf.FloatValue AuxPressUpper {
      get { return auxPressUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxPressLower {
      get { return hasAuxPressLower; }
    }
    public global::google.protobuf.FloatValue AuxPressLower {
      get { return auxPressLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxMaxMinVol {
      get { return hasAuxMaxMinVol; }
    }
    /// <summary>
    /// Same presence pattern as the other FloatValue fields: the has-flag and the value are read
    /// from separate state, and this getter looks only at auxMaxMinVol_, never at hasAuxMaxMinVol.
    /// </summary>
    public global::google.protobuf.FloatValue AuxMaxMinVol {
      get { return auxMaxMinVol_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasMainAuxDelayTime {
      get { return hasMainAuxDelayTime; }
    }
    /// <summary>
    /// Unsigned wrapper, so the value can never be negative; an absent field reads back as 0 just
    /// like an explicit 0.
    /// </summary>
    public global::google.protobuf.UInt32Value MainAuxDelayTime {
      get { return mainAuxDelayTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasAuxTempRiseSud {
      get { return hasAuxTempRiseSud; }
    }
    public global::google.protobuf.FloatValue AuxTempRiseSud {
      get { return auxTempRiseSud_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasVacuumLeakRate {
      get { return hasVacuumLeakRate; }
    }
    public global::google.protobuf.FloatValue VacuumLeakRate {
      get { return vacuumLeakRate_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasVacuumLeakRateTime {
      get { return hasVacuumLeakRateTime; }
    }
    public global::google.protobuf.UInt32Value VacuumLeakRateTime {
      get { return vacuumLeakRateTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasVacuumValue {
      get { return hasVacuumValue; }
    }
    public global::google.protobuf.FloatValue VacuumValue {
      get { return vacuumValue_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasVacuumTime {
      get { return hasVacuumTime; }
    }
    /// <summary>
    /// VacuumTime is carried as a FloatValue while the neighbouring ReleaseTime and
    /// HoldAirDelayTime use UInt32Value, so callers must read .Value with the type each property
    /// declares.
    /// </summary>
    public global::google.protobuf.FloatValue VacuumTime {
      get { return vacuumTime_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasReleaseValue {
      get { return hasReleaseValue; }
    }
    public global::google.protobuf.FloatValue ReleaseValue {
      get { return releaseValue_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasReleaseTime {
      get { return hasReleaseTime; }
    }
    public global::google.protobuf.UInt32Value ReleaseTime {
      get { return releaseTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasHoldAirDelayTime {
      get { return hasHoldAirDelayTime; }
    }
    public global::google.protobuf.UInt32Value HoldAirDelayTime {
      get { return holdAirDelayTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasSteadyPressTime {
      get { return hasSteadyPressTime; }
    }
    public global::google.protobuf.UInt32Value SteadyPressTime {
      get { return steadyPressTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    /// <summary>
    /// Repeated float field: the list is wrapped by Lists.AsReadOnly before it is handed out, so
    /// callers can enumerate and index it, but attempts to add, remove or replace elements through
    /// this view are rejected rather than reaching leadTempUpper_.
    /// </summary>
    public scg::IList<float> LeadTempUpperList {
      get { return pbc::Lists.AsReadOnly(leadTempUpper_); }
    }
    /// <summary>
    /// Reads Count directly from the backing list without building the read-only wrapper, which
    /// makes it the lighter way to test for emptiness or to bound a loop over GetLeadTempUpper.
    /// </summary>
    public int LeadTempUpperCount {
      get { return leadTempUpper_.Count; }
    }
    /// <summary>
    /// Indexes the backing list with no range check of its own, so valid indexes run from 0 to
    /// LeadTempUpperCount minus 1; for example, with three stored values, index 3 is out of range
    /// and the list's own indexer decides the failure.
    /// </summary>
    public float GetLeadTempUpper(int index) {
      return leadTempUpper_[index];
    }
    
    /// <summary>
    /// LeadTempLower is stored in a list separate from LeadTempUpper, and no member here requires
    /// the two to have equal length or pairs their entries by index.
    /// </summary>
    public scg::IList<float> LeadTempLowerList {
      get { return pbc::Lists.AsReadOnly(leadTempLower_); }
    }
    public int LeadTempLowerCount {
      get { return leadTempLower_.Count; }
    }
    public float GetLeadTempLower(int index) {
      return leadTempLower_[index];
    }
    
    public bool HasAirPressDelayTime {
      get { return hasAirPressDelayTime; }
    }
    public global::google.protobuf.UInt32Value AirPressDelayTime {
      get { return airPressDelayTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasAirPressHoldTime {
      get { return hasAirPressHoldTime; }
    }
    public global::google.protobuf.UInt32Value AirPressHoldTime {
      get { return airPressHoldTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasHasVolUpperBefStart {
      get { return hasHasVolUpperBefStart; }
    }
    /// <summary>
    /// Presence and value pattern for a BoolValue, as with HasVolChangeOpen: the property named
    /// HasHasVolUpperBefStart reports presence, and this one returns the wrapper or
    /// BoolValue.DefaultInstance.
    /// </summary>
    public global::google.protobuf.BoolValue HasVolUpperBefStart {
      get { return hasVolUpperBefStart_ ?? global::google.protobuf.BoolValue.DefaultInstance; }
    }
    
    public bool HasHasVolLowerBefStart {
      get { return hasHasVolLowerBefStart; }
    }
    public global::google.protobuf.BoolValue HasVolLowerBefStart {
      get { return hasVolLowerBefStart_ ?? global::google.protobuf.BoolValue.DefaultInstance; }
    }
    
    public bool HasSecondVoltUpper {
      get { return hasSecondVoltUpper; }
    }
    public global::google.protobuf.FloatValue SecondVoltUpper {
      get { return secondVoltUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasSecondVoltLower {
      get { return hasSecondVoltLower; }
    }
    public global::google.protobuf.FloatValue SecondVoltLower {
      get { return secondVoltLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxSecondVoltUpper {
      get { return hasAuxSecondVoltUpper; }
    }
    public global::google.protobuf.FloatValue AuxSecondVoltUpper {
      get { return auxSecondVoltUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxSecondVoltLower {
      get { return hasAuxSecondVoltLower; }
    }
    public global::google.protobuf.FloatValue AuxSecondVoltLower {
      get { return auxSecondVoltLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxSecondTempUpper {
      get { return hasAuxSecondTempUpper; }
    }
    public global::google.protobuf.FloatValue AuxSecondTempUpper {
      get { return auxSecondTempUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxSecondTempLower {
      get { return hasAuxSecondTempLower; }
    }
    public global::google.protobuf.FloatValue AuxSecondTempLower {
      get { return auxSecondTempLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasSecTempUnion {
      get { return hasSecTempUnion; }
    }
    /// <summary>
    /// Returns the nested TProtoSecTempUnion or its default instance when the field is null, so
    /// nested reads stay valid even when the whole group is unset.
    /// </summary>
    public global::SELNEVEX.TProtoSecTempUnion SecTempUnion {
      get { return secTempUnion_ ?? global::SELNEVEX.TProtoSecTempUnion.DefaultInstance; }
    }
    
    public bool HasIdleVolRiseSud {
      get { return hasIdleVolRiseSud; }
    }
    public global::google.protobuf.FloatValue IdleVolRiseSud {
      get { return idleVolRiseSud_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasIdleVolDesendSud {
      get { return hasIdleVolDesendSud; }
    }
    public global::google.protobuf.FloatValue IdleVolDesendSud {
      get { return idleVolDesendSud_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasRestVolRiseSud {
      get { return hasRestVolRiseSud; }
    }
    public global::google.protobuf.FloatValue RestVolRiseSud {
      get { return restVolRiseSud_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasRestVolDesendSud {
      get { return hasRestVolDesendSud; }
    }
    public global::google.protobuf.FloatValue RestVolDesendSud {
      get { return restVolDesendSud_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasRestVolSudTime {
      get { return hasRestVolSudTime; }
    }
    public global::google.protobuf.UInt32Value RestVolSudTime {
      get { return restVolSudTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasAuxIdleTempRiseSud {
      get { return hasAuxIdleTempRiseSud; }
    }
    public global::google.protobuf.FloatValue AuxIdleTempRiseSud {
      get { return auxIdleTempRiseSud_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAuxIdleTempDesendSud {
      get { return hasAuxIdleTempDesendSud; }
    }
    public global::google.protobuf.FloatValue AuxIdleTempDesendSud {
      get { return auxIdleTempDesendSud_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasEndCapLower {
      get { return hasEndCapLower; }
    }
    /// <summary>
    /// EndCapLower is the only bound here carried as a DoubleValue rather than a FloatValue, so its
    /// Value is a double and keeps more precision than the float thresholds around it.
    /// </summary>
    public global::google.protobuf.DoubleValue EndCapLower {
      get { return endCapLower_ ?? global::google.protobuf.DoubleValue.DefaultInstance; }
    }
    
    public bool HasThridPartyVolUpper {
      get { return hasThridPartyVolUpper; }
    }
    /// <summary>
    /// ThridPartyVolUpper and ThridPartyVolLower follow the same independent-bound pattern as the
    /// auxiliary limits, with no ordering enforced between them.
    /// </summary>
    public global::google.protobuf.FloatValue ThridPartyVolUpper {
      get { return thridPartyVolUpper_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasThridPartyVolLower {
      get { return hasThridPartyVolLower; }
    }
    public global::google.protobuf.FloatValue ThridPartyVolLower {
      get { return thridPartyVolLower_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Unlike the repeated scalar lists, this message list is returned as the backing field itself
    /// rather than through Lists.AsReadOnly, so whatever the backing list type permits is what
    /// callers get.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoSecondParaType> SecParaTypeList {
      get { return secParaType_; }
    }
    public int SecParaTypeCount {
      get { return secParaType_.Count; }
    }
    /// <summary>
    /// Direct index into secParaType_; the valid range is 0 to SecParaTypeCount minus 1, and the
    /// returned element is the stored message instance.
    /// </summary>
    public global::SELNEVEX.TProtoSecondParaType GetSecParaType(int index) {
      return secParaType_[index];
    }
    
    public bool HasLoopResi {
      get { return hasLoopResi; }
    }
    public global::SELNEVEX.TProtoLoopResi LoopResi {
      get { return loopResi_ ?? global::SELNEVEX.TProtoLoopResi.DefaultInstance; }
    }
    
    public bool HasN2User {
      get { return hasN2User; }
    }
    /// <summary>
    /// The nested message type is TProtoN2UserDefinedCombination; when unset, its default instance
    /// is returned rather than null.
    /// </summary>
    public global::SELNEVEX.TProtoN2UserDefinedCombination N2User {
      get { return n2User_ ?? global::SELNEVEX.TProtoN2UserDefinedCombination.DefaultInstance; }
    }
    
    public bool HasTResumAuto {
      get { return hasTResumAuto; }
    }
    public global::SELNEVEX.TProtoTempResumAuto TResumAuto {
      get { return tResumAuto_ ?? global::SELNEVEX.TProtoTempResumAuto.DefaultInstance; }
    }
    
    public bool HasPPMUser {
      get { return hasPPMUser; }
    }
    public global::SELNEVEX.TProtoPPMUserDefinedCombination PPMUser {
      get { return pPMUser_ ?? global::SELNEVEX.TProtoPPMUserDefinedCombination.DefaultInstance; }
    }
    
    public bool HasDtdt {
      get { return hasDtdt; }
    }
    public global::SELNEVEX.TProtoDTdtSetting Dtdt {
      // Nested settings message returned as stored or as TProtoDTdtSetting.DefaultInstance, so
      // callers should check HasDtdt before relying on the settings being supplied.
      get { return dtdt_ ?? global::SELNEVEX.TProtoDTdtSetting.DefaultInstance; }
    }
    
    public bool HasUseBedTempRange {
      get { return hasUseBedTempRange; }
    }
    /// <summary>
    /// This field is a UInt32Value, not a BoolValue, so it can carry any unsigned number; an unset
    /// field reads back as 0.
    /// </summary>
    public global::google.protobuf.UInt32Value UseBedTempRange {
      get { return useBedTempRange_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasVLowerResumeDelayTime {
      get { return hasVLowerResumeDelayTime; }
    }
    public global::google.protobuf.FloatValue VLowerResumeDelayTime {
      // The field name ends in Time but it is carried as a FloatValue, unlike the UInt32Value
      // delay fields such as StepDelayTime, so fractional values can be stored.
      get { return vLowerResumeDelayTime_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasVBBT {
      get { return hasVBBT; }
    }
    /// <summary>
    /// Nested TProtoVoltBiasByTime message with the usual fallback to its default instance when the
    /// field is null.
    /// </summary>
    public global::SELNEVEX.TProtoVoltBiasByTime VBBT {
      get { return vBBT_ ?? global::SELNEVEX.TProtoVoltBiasByTime.DefaultInstance; }
    }
    
    public bool HasDeltaVUp {
      get { return hasDeltaVUp; }
    }
    /// <summary>
    /// DeltaVUp, DeltaVDown, DeltaIUp and DeltaIDown are four independent FloatValue fields, each
    /// with its own has-flag; setting one implies nothing about the others.
    /// </summary>
    public global::google.protobuf.FloatValue DeltaVUp {
      get { return deltaVUp_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasDeltaVDown {
      get { return hasDeltaVDown; }
    }
    public global::google.protobuf.FloatValue DeltaVDown {
      get { return deltaVDown_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasDeltaIUp {
      get { return hasDeltaIUp; }
    }
    public global::google.protobuf.FloatValue DeltaIUp {
      get { return deltaIUp_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasDeltaIDown {
      get { return hasDeltaIDown; }
    }
    public global::google.protobuf.FloatValue DeltaIDown {
      get { return deltaIDown_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasDeltaIDelayTime {
      get { return hasDeltaIDelayTime; }
    }
    public global::google.protobuf.UInt32Value DeltaIDelayTime {
      get { return deltaIDelayTime_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasVolInspectCond {
      get { return hasVolInspectCond; }
    }
    public global::google.protobuf.FloatValue VolInspectCond {
      get { return volInspectCond_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasTP1Up {
      get { return hasTP1Up; }
    }
    /// <summary>
    /// TP1Up, TP1Down, TP2Up and TP2Down follow the same float presence pattern, with a separate
    /// flag and value for each of the four.
    /// </summary>
    public global::google.protobuf.FloatValue TP1Up {
      get { return tP1Up_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasTP1Down {
      get { return hasTP1Down; }
    }
    public global::google.protobuf.FloatValue TP1Down {
      get { return tP1Down_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasTP2Up {
      get { return hasTP2Up; }
    }
    public global::google.protobuf.FloatValue TP2Up {
      get { return tP2Up_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasTP2Down {
      get { return hasTP2Down; }
    }
    public global::google.protobuf.FloatValue TP2Down {
      get { return tP2Down_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    /// <summary>
    /// Repeated TProtoSpeedSetting messages handed out as the backing field without a read-only
    /// wrapper, like SecParaTypeList.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoSpeedSetting> CVCurRiseRateList {
      get { return cVCurRiseRate_; }
    }
    public int CVCurRiseRateCount {
      get { return cVCurRiseRate_.Count; }
    }
    /// <summary>
    /// Indexed read of cVCurRiseRate_; an index outside 0 to CVCurRiseRateCount minus 1 fails
    /// inside the list's indexer.
    /// </summary>
    public global::SELNEVEX.TProtoSpeedSetting GetCVCurRiseRate(int index) {
      return cVCurRiseRate_[index];
    }
    
    public bool HasCurAbnormalProtect {
      get { return hasCurAbnormalProtect; }
    }
    public global::google.protobuf.UInt32Value CurAbnormalProtect {
      get { return curAbnormalProtect_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    /// <summary>
    /// Marked CLSCompliant(false) because it exposes uint, which is not a CLS type; the list is
    /// still wrapped read-only like the float lists.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> VolDescendAbnormalList {
      get { return pbc::Lists.AsReadOnly(volDescendAbnormal_); }
    }
    /// <summary>
    /// The count property returns int, so it needs no CLSCompliant attribute, unlike the uint list
    /// and getter beside it.
    /// </summary>
    public int VolDescendAbnormalCount {
      get { return volDescendAbnormal_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetVolDescendAbnormal(int index) {
      return volDescendAbnormal_[index];
    }
    
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> VolRiseAbnormalList {
      get { return pbc::Lists.AsReadOnly(volRiseAbnormal_); }
    }
    public int VolRiseAbnormalCount {
      get { return volRiseAbnormal_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetVolRiseAbnormal(int index) {
      return volRiseAbnormal_[index];
    }
    
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> CurRiseAbnormalList {
      // Third repeated uint field, with the same read-only wrapper, count and index pattern as
      // VolDescendAbnormal and VolRiseAbnormal; the three lists are stored separately and are not
      // linked in length.
      get { return pbc::Lists.AsReadOnly(curRiseAbnormal_); }
    }
    public int CurRiseAbnormalCount {
      get { return curRiseAbnormal_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetCurRiseAbnormal(int index) {
      return curRiseAbnormal_[index];
    }
    
    public bool HasPrtVoltDrop {
      get { return hasPrtVoltDrop; }
    }
    public global::SELNEVEX.TProtoPrtVoltDrop PrtVoltDrop {
      get { return prtVoltDrop_ ?? global::SELNEVEX.TProtoPrtVoltDrop.DefaultInstance; }
    }
    
    public bool HasVoltIntervalDeviation {
      get { return hasVoltIntervalDeviation; }
    }
    public global::SELNEVEX.TProtoVoltIntervalDeviation VoltIntervalDeviation {
      get { return voltIntervalDeviation_ ?? global::SELNEVEX.TProtoVoltIntervalDeviation.DefaultInstance; }
    }
    
    public bool HasStepStartVoltDelay {
      get { return hasStepStartVoltDelay; }
    }
    public global::google.protobuf.UInt32Value StepStartVoltDelay {
      get { return stepStartVoltDelay_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasStepStartCurrDelay {
      get { return hasStepStartCurrDelay; }
    }
    public global::google.protobuf.UInt32Value StepStartCurrDelay {
      get { return stepStartCurrDelay_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasChgDchgTimePrt {
      get { return hasChgDchgTimePrt; }
    }
    public global::google.protobuf.UInt32Value ChgDchgTimePrt {
      get { return chgDchgTimePrt_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasChgDchgStartVoltRate {
      get { return hasChgDchgStartVoltRate; }
    }
    public global::SELNEVEX.TProtoChgDchgStartVoltRate ChgDchgStartVoltRate {
      get { return chgDchgStartVoltRate_ ?? global::SELNEVEX.TProtoChgDchgStartVoltRate.DefaultInstance; }
    }
    
    public bool HasCycleCCapChange {
      get { return hasCycleCCapChange; }
    }
    /// <summary>
    /// CycleCCapChange, CycleDCapChange and CycleEndCCap share the TProtoCycleCap message type but
    /// are three separate fields, each with its own has-flag and its own fallback to the shared
    /// default instance.
    /// </summary>
    public global::SELNEVEX.TProtoCycleCap CycleCCapChange {
      get { return cycleCCapChange_ ?? global::SELNEVEX.TProtoCycleCap.DefaultInstance; }
    }
    
    public bool HasCycleDCapChange {
      get { return hasCycleDCapChange; }
    }
    public global::SELNEVEX.TProtoCycleCap CycleDCapChange {
      get { return cycleDCapChange_ ?? global::SELNEVEX.TProtoCycleCap.DefaultInstance; }
    }
    
    public bool HasCycleEndCCap {
      get { return hasCycleEndCCap; }
    }
    public global::SELNEVEX.TProtoCycleCap CycleEndCCap {
      get { return cycleEndCCap_ ?? global::SELNEVEX.TProtoCycleCap.DefaultInstance; }
    }
    
    public bool HasCycleCapStatisticsEnable {
      get { return hasCycleCapStatisticsEnable; }
    }
    /// <summary>
    /// An enable setting carried as a UInt32Value rather than a BoolValue, so values other than 0
    /// and 1 can be stored; this accessor does not limit the range.
    /// </summary>
    public global::google.protobuf.UInt32Value CycleCapStatisticsEnable {
      get { return cycleCapStatisticsEnable_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasCapStatisticsEnable {
      get { return hasCapStatisticsEnable; }
    }
    public global::google.protobuf.UInt32Value CapStatisticsEnable {
      get { return capStatisticsEnable_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    public bool HasRemark {
      get { return hasRemark; }
    }
    /// <summary>
    /// StringValue wrapper: when the field is null the getter returns StringValue.DefaultInstance,
    /// so HasRemark is how callers tell an absent remark from a stored one.
    /// </summary>
    public global::google.protobuf.StringValue Remark {
      get { return remark_ ?? global::google.protobuf.StringValue.DefaultInstance; }
    }
    
    public bool HasTailBattery {
      get { return hasTailBattery; }
    }
    public global::SELNEVEX.TProtoTailBattery TailBattery {
      get { return tailBattery_ ?? global::SELNEVEX.TProtoTailBattery.DefaultInstance; }
    }
    
    public bool HasBMSCommunicationErr {
      get { return hasBMSCommunicationErr; }
    }
    public global::google.protobuf.UInt32Value BMSCommunicationErr {
      get { return bMSCommunicationErr_ ?? global::google.protobuf.UInt32Value.DefaultInstance; }
    }
    
    /// <summary>
    /// Repeated TProtoBiasDeviateCond entries returned as the raw backing field, as with the other
    /// repeated message lists here.
    /// </summary>
    public scg::IList<global::SELNEVEX.TProtoBiasDeviateCond> AdjacentVoltDropList {
      get { return adjacentVoltDrop_; }
    }
    public int AdjacentVoltDropCount {
      get { return adjacentVoltDrop_.Count; }
    }
    public global::SELNEVEX.TProtoBiasDeviateCond GetAdjacentVoltDrop(int index) {
      return adjacentVoltDrop_[index];
    }
    
    public bool HasCurSuperDiffPer {
      get { return hasCurSuperDiffPer; }
    }
    public global::google.protobuf.FloatValue CurSuperDiffPer {
      get { return curSuperDiffPer_ ?? global::google.protobuf.FloatValue.DefaultInstance; }
    }
    
    public bool HasAllStopWhenFree {
      get { return hasAllStopWhenFree; }
    }
    /// <summary>
    /// The only Int32Value field here, so unlike the unsigned settings it can hold negative
    /// numbers; an unset field reads back as 0.
    /// </summary>
    public global::google.protobuf.Int32Value AllStopWhenFree {
      get { return allStopWhenFree_ ?? global::google.protobuf.Int32Value.DefaultInstance; }
    }
    
    public bool HasCurrErrCountPrt {
      get { return hasCurrErrCountPrt; }
    }
    /// <summary>
    /// Returns the nested CurrErrCount message, or CurrErrCount.DefaultInstance when
    /// currErrCountPrt_ is null.
    /// </summary>
    public global::SELNEVEX.CurrErrCount CurrErrCountPrt {
      get { return currErrCountPrt_ ?? global::SELNEVEX.CurrErrCount.DefaultInstance; }
    }
    
    /// <summary>
    /// Always returns true, so no combination of set or unset fields ever makes this message count
    /// as incomplete; building or parsing never fails on missing fields here, and any
    /// required-value checks must be done by callers.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
  }
  
}
