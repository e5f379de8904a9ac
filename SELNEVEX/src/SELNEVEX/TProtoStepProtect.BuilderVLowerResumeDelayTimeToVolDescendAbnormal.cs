/*
 * Holds the part of the TProtoStepProtect builder that writes the fields from
 * VLowerResumeDelayTime through VolDescendAbnormal. Every method here reads from or writes to the
 * builder's shared result object. Every mutating method calls PrepareBuilder before it touches
 * result. Singular wrapper fields (FloatValue, UInt32Value, TProtoVoltBiasByTime) keep a presence
 * flag next to the stored message and share one Set/Merge/Clear pattern. Repeated fields have no
 * flag: they are lists on result, reached directly or through live list properties. Each mutator
 * returns this, so calls can be chained in any order before the message is built.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    #region Nested types
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {

      /// <summary>
      /// Rejects null first, so a failed call leaves both the flag and the stored value as they
      /// were. It then marks the field present and replaces any earlier value outright, without
      /// merging.
      /// </summary>
      public Builder SetVLowerResumeDelayTime(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVLowerResumeDelayTime = true;
        result.vLowerResumeDelayTime_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message that builderForValue.Build() returns, not the builder itself. Build
      /// runs after the null check and PrepareBuilder, so if it throws, the presence flag has not
      /// yet been set.
      /// </summary>
      public Builder SetVLowerResumeDelayTime(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVLowerResumeDelayTime = true;
        result.vLowerResumeDelayTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with whatever is already stored, instead of replacing it the way
      /// SetVLowerResumeDelayTime does. A null value is rejected before PrepareBuilder runs.
      /// </summary>
      public Builder MergeVLowerResumeDelayTime(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // A real merge happens only when the field is marked present and holds something other
        // than the shared DefaultInstance. Otherwise there is nothing worth keeping, and the
        // incoming message is simply adopted.
        if (result.hasVLowerResumeDelayTime &&
            result.vLowerResumeDelayTime_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // Copies the existing message into a fresh builder and applies value on top with the
            // library's field-by-field MergeFrom. BuildPartial then produces the combined message
            // without Build's initialization check.
            result.vLowerResumeDelayTime_ = global::google.protobuf.FloatValue.CreateBuilder(result.vLowerResumeDelayTime_).MergeFrom(value).BuildPartial();
        } else {
          // Covers an absent field, or one that holds the default instance. For example, after
          // ClearVLowerResumeDelayTime the flag is false, so merging a FloatValue stores that
          // exact message here.
          result.vLowerResumeDelayTime_ = value;
        }
        // Runs after either branch, so a merge always leaves the field marked present, even when
        // it started absent.
        result.hasVLowerResumeDelayTime = true;
        return this;
      }
      /// <summary>
      /// Undoes Set and Merge for this field: HasVLowerResumeDelayTime turns false and the stored
      /// reference is dropped. Calling it again when the field is already clear changes nothing
      /// further.
      /// </summary>
      public Builder ClearVLowerResumeDelayTime() {
        PrepareBuilder();
        result.hasVLowerResumeDelayTime = false;
        // Only the field slot on result is nulled. What the VLowerResumeDelayTime getter then
        // returns is decided by result's own property, not here.
        result.vLowerResumeDelayTime_ = null;
        return this;
      }

      /// <summary>
      /// Reports the presence flag, not whether the stored value is meaningful. It is true after
      /// any Set or Merge, even one with a default-valued message, and false only after ClearVBBT
      /// or before the first write.
      /// </summary>
      public bool HasVBBT {
        get { return result.hasVBBT; }
      }
      public global::SELNEVEX.TProtoVoltBiasByTime VBBT {
        // Reads straight from result without calling PrepareBuilder, because a read needs no
        // preparation.
        get { return result.VBBT; }
        // Routes assignment through SetVBBT, so assigning null throws just as the method would,
        // and the return value used for chaining is discarded.
        set { SetVBBT(value); }
      }
      /// <summary>
      /// Replaces the whole nested TProtoVoltBiasByTime message. Any fields set on an earlier value
      /// are lost; use MergeVBBT to keep them.
      /// </summary>
      public Builder SetVBBT(global::SELNEVEX.TProtoVoltBiasByTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVBBT = true;
        result.vBBT_ = value;
        return this;
      }
      /// <summary>
      /// Same effect as the message overload, except the stored value is whatever
      /// builderForValue.Build() returns at the moment of this call.
      /// </summary>
      public Builder SetVBBT(global::SELNEVEX.TProtoVoltBiasByTime.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVBBT = true;
        result.vBBT_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVBBT(global::SELNEVEX.TProtoVoltBiasByTime value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // As with the wrapper fields, a merge is done only when a present, non-default message
        // exists. Because this is a nested message with its own fields, merging can keep old
        // fields that value leaves unset.
        if (result.hasVBBT &&
            result.vBBT_ != global::SELNEVEX.TProtoVoltBiasByTime.DefaultInstance) {
            // Builds a new message from the current one plus value, then reassigns the field. The
            // previously stored instance is not modified in place here.
            result.vBBT_ = global::SELNEVEX.TProtoVoltBiasByTime.CreateBuilder(result.vBBT_).MergeFrom(value).BuildPartial();
        } else {
          result.vBBT_ = value;
        }
        result.hasVBBT = true;
        return this;
      }
      /// <summary>
      /// After this call, a later MergeVBBT takes its else branch and stores its argument directly.
      /// </summary>
      public Builder ClearVBBT() {
        PrepareBuilder();
        result.hasVBBT = false;
        result.vBBT_ = null;
        return this;
      }

      /// <summary>
      /// Set and Merge both turn this true, and only ClearDeltaVUp turns it false, so callers can
      /// tell "never given" apart from "given".
      /// </summary>
      public bool HasDeltaVUp {
        get { return result.hasDeltaVUp; }
      }
      public global::google.protobuf.FloatValue DeltaVUp {
        get { return result.DeltaVUp; }
        set { SetDeltaVUp(value); }
      }
      /// <summary>
      /// Example: SetDeltaVUp(a) and then SetDeltaVUp(b) leaves b stored with the flag true. The
      /// second call overwrites and does not combine.
      /// </summary>
      public Builder SetDeltaVUp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeltaVUp = true;
        result.deltaVUp_ = value;
        return this;
      }
      public Builder SetDeltaVUp(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeltaVUp = true;
        result.deltaVUp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: with no prior value, MergeDeltaVUp(a) stores a. If a non-default value x is
      /// already stored, the result is x with a merged over it through a temporary builder.
      /// </summary>
      public Builder MergeDeltaVUp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeltaVUp &&
            result.deltaVUp_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.deltaVUp_ = global::google.protobuf.FloatValue.CreateBuilder(result.deltaVUp_).MergeFrom(value).BuildPartial();
        } else {
          result.deltaVUp_ = value;
        }
        result.hasDeltaVUp = true;
        return this;
      }
      /// <summary>
      /// Example: SetDeltaVUp(a) followed by ClearDeltaVUp() leaves HasDeltaVUp false and the slot
      /// null. A later MergeDeltaVUp(b) then stores b unchanged.
      /// </summary>
      public Builder ClearDeltaVUp() {
        PrepareBuilder();
        result.hasDeltaVUp = false;
        result.deltaVUp_ = null;
        return this;
      }

      public bool HasDeltaVDown {
        get { return result.hasDeltaVDown; }
      }
      public global::google.protobuf.FloatValue DeltaVDown {
        get { return result.DeltaVDown; }
        set { SetDeltaVDown(value); }
      }
      /// <summary>
      /// Follows the DeltaVUp pattern exactly, but keeps its own flag and slot, so setting or
      /// clearing one never affects the other.
      /// </summary>
      public Builder SetDeltaVDown(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeltaVDown = true;
        result.deltaVDown_ = value;
        return this;
      }
      public Builder SetDeltaVDown(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeltaVDown = true;
        result.deltaVDown_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging happens only on top of a present, non-default DeltaVDown. In every other case
      /// value becomes the stored message as-is.
      /// </summary>
      public Builder MergeDeltaVDown(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeltaVDown &&
            result.deltaVDown_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.deltaVDown_ = global::google.protobuf.FloatValue.CreateBuilder(result.deltaVDown_).MergeFrom(value).BuildPartial();
        } else {
          result.deltaVDown_ = value;
        }
        result.hasDeltaVDown = true;
        return this;
      }
      public Builder ClearDeltaVDown() {
        PrepareBuilder();
        result.hasDeltaVDown = false;
        result.deltaVDown_ = null;
        return this;
      }

      public bool HasDeltaIUp {
        get { return result.hasDeltaIUp; }
      }
      public global::google.protobuf.FloatValue DeltaIUp {
        get { return result.DeltaIUp; }
        set { SetDeltaIUp(value); }
      }
      /// <summary>
      /// Stores a FloatValue for DeltaIUp and marks it present. The null check runs before
      /// PrepareBuilder, so a rejected call has no side effect on the builder.
      /// </summary>
      public Builder SetDeltaIUp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeltaIUp = true;
        result.deltaIUp_ = value;
        return this;
      }
      public Builder SetDeltaIUp(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeltaIUp = true;
        result.deltaIUp_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same merge rule as the other FloatValue fields, applied to DeltaIUp's own flag and slot.
      /// </summary>
      public Builder MergeDeltaIUp(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeltaIUp &&
            result.deltaIUp_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.deltaIUp_ = global::google.protobuf.FloatValue.CreateBuilder(result.deltaIUp_).MergeFrom(value).BuildPartial();
        } else {
          result.deltaIUp_ = value;
        }
        result.hasDeltaIUp = true;
        return this;
      }
      public Builder ClearDeltaIUp() {
        PrepareBuilder();
        result.hasDeltaIUp = false;
        result.deltaIUp_ = null;
        return this;
      }

      public bool HasDeltaIDown {
        get { return result.hasDeltaIDown; }
      }
      public global::google.protobuf.FloatValue DeltaIDown {
        get { return result.DeltaIDown; }
        set { SetDeltaIDown(value); }
      }
      /// <summary>
      /// Replaces DeltaIDown outright. Every earlier Set or Merge on this field is discarded.
      /// </summary>
      public Builder SetDeltaIDown(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeltaIDown = true;
        result.deltaIDown_ = value;
        return this;
      }
      public Builder SetDeltaIDown(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeltaIDown = true;
        result.deltaIDown_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDeltaIDown(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeltaIDown &&
            result.deltaIDown_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.deltaIDown_ = global::google.protobuf.FloatValue.CreateBuilder(result.deltaIDown_).MergeFrom(value).BuildPartial();
        } else {
          result.deltaIDown_ = value;
        }
        result.hasDeltaIDown = true;
        return this;
      }
      /// <summary>
      /// Clears only DeltaIDown. The companion DeltaIUp and the other delta fields keep their
      /// current state.
      /// </summary>
      public Builder ClearDeltaIDown() {
        PrepareBuilder();
        result.hasDeltaIDown = false;
        result.deltaIDown_ = null;
        return this;
      }

      public bool HasDeltaIDelayTime {
        get { return result.hasDeltaIDelayTime; }
      }
      /// <summary>
      /// This field holds a UInt32Value wrapper rather than a FloatValue, but the presence, set,
      /// merge and clear rules are the same as for the float fields above.
      /// </summary>
      public global::google.protobuf.UInt32Value DeltaIDelayTime {
        get { return result.DeltaIDelayTime; }
        set { SetDeltaIDelayTime(value); }
      }
      public Builder SetDeltaIDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeltaIDelayTime = true;
        result.deltaIDelayTime_ = value;
        return this;
      }
      public Builder SetDeltaIDelayTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeltaIDelayTime = true;
        result.deltaIDelayTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: with the flag false, the incoming UInt32Value is stored as-is. With a non-default
      /// value already present, the two are combined through UInt32Value.CreateBuilder and
      /// BuildPartial.
      /// </summary>
      public Builder MergeDeltaIDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeltaIDelayTime &&
            result.deltaIDelayTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.deltaIDelayTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.deltaIDelayTime_).MergeFrom(value).BuildPartial();
        } else {
          result.deltaIDelayTime_ = value;
        }
        result.hasDeltaIDelayTime = true;
        return this;
      }
      public Builder ClearDeltaIDelayTime() {
        PrepareBuilder();
        result.hasDeltaIDelayTime = false;
        result.deltaIDelayTime_ = null;
        return this;
      }

      public bool HasVolInspectCond {
        get { return result.hasVolInspectCond; }
      }
      public global::google.protobuf.FloatValue VolInspectCond {
        get { return result.VolInspectCond; }
        set { SetVolInspectCond(value); }
      }
      /// <summary>
      /// Stores the VolInspectCond wrapper and sets its presence flag in one step, after the null
      /// check and PrepareBuilder.
      /// </summary>
      public Builder SetVolInspectCond(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVolInspectCond = true;
        result.volInspectCond_ = value;
        return this;
      }
      public Builder SetVolInspectCond(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolInspectCond = true;
        result.volInspectCond_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Existing state decides the path. A present, non-default message is merged with value; an
      /// absent or default one is replaced by value.
      /// </summary>
      public Builder MergeVolInspectCond(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVolInspectCond &&
            result.volInspectCond_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.volInspectCond_ = global::google.protobuf.FloatValue.CreateBuilder(result.volInspectCond_).MergeFrom(value).BuildPartial();
        } else {
          result.volInspectCond_ = value;
        }
        result.hasVolInspectCond = true;
        return this;
      }
      public Builder ClearVolInspectCond() {
        PrepareBuilder();
        result.hasVolInspectCond = false;
        result.volInspectCond_ = null;
        return this;
      }

      public bool HasTP1Up {
        get { return result.hasTP1Up; }
      }
      public global::google.protobuf.FloatValue TP1Up {
        get { return result.TP1Up; }
        set { SetTP1Up(value); }
      }
      /// <summary>
      /// TP1Up follows the same singular-field pattern. Its presence is tracked independently of
      /// TP1Down, TP2Up and TP2Down.
      /// </summary>
      public Builder SetTP1Up(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTP1Up = true;
        result.tP1Up_ = value;
        return this;
      }
      public Builder SetTP1Up(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTP1Up = true;
        result.tP1Up_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge with TP1Up's current value only when that value is present and not the shared
      /// default instance.
      /// </summary>
      public Builder MergeTP1Up(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTP1Up &&
            result.tP1Up_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.tP1Up_ = global::google.protobuf.FloatValue.CreateBuilder(result.tP1Up_).MergeFrom(value).BuildPartial();
        } else {
          result.tP1Up_ = value;
        }
        result.hasTP1Up = true;
        return this;
      }
      public Builder ClearTP1Up() {
        PrepareBuilder();
        result.hasTP1Up = false;
        result.tP1Up_ = null;
        return this;
      }

      public bool HasTP1Down {
        get { return result.hasTP1Down; }
      }
      public global::google.protobuf.FloatValue TP1Down {
        get { return result.TP1Down; }
        set { SetTP1Down(value); }
      }
      /// <summary>
      /// Overwrites TP1Down and marks it present, returning the builder so further setters can
      /// follow.
      /// </summary>
      public Builder SetTP1Down(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTP1Down = true;
        result.tP1Down_ = value;
        return this;
      }
      public Builder SetTP1Down(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTP1Down = true;
        result.tP1Down_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTP1Down(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTP1Down &&
            result.tP1Down_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.tP1Down_ = global::google.protobuf.FloatValue.CreateBuilder(result.tP1Down_).MergeFrom(value).BuildPartial();
        } else {
          result.tP1Down_ = value;
        }
        result.hasTP1Down = true;
        return this;
      }
      public Builder ClearTP1Down() {
        PrepareBuilder();
        result.hasTP1Down = false;
        result.tP1Down_ = null;
        return this;
      }

      public bool HasTP2Up {
        get { return result.hasTP2Up; }
      }
      public global::google.protobuf.FloatValue TP2Up {
        get { return result.TP2Up; }
        set { SetTP2Up(value); }
      }
      /// <summary>
      /// Replaces TP2Up. Use MergeTP2Up instead when the existing value should be combined rather
      /// than discarded.
      /// </summary>
      public Builder SetTP2Up(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTP2Up = true;
        result.tP2Up_ = value;
        return this;
      }
      public Builder SetTP2Up(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTP2Up = true;
        result.tP2Up_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTP2Up(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTP2Up &&
            result.tP2Up_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.tP2Up_ = global::google.protobuf.FloatValue.CreateBuilder(result.tP2Up_).MergeFrom(value).BuildPartial();
        } else {
          result.tP2Up_ = value;
        }
        result.hasTP2Up = true;
        return this;
      }
      public Builder ClearTP2Up() {
        PrepareBuilder();
        result.hasTP2Up = false;
        result.tP2Up_ = null;
        return this;
      }

      public bool HasTP2Down {
        get { return result.hasTP2Down; }
      }
      public global::google.protobuf.FloatValue TP2Down {
        get { return result.TP2Down; }
        set { SetTP2Down(value); }
      }
      public Builder SetTP2Down(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTP2Down = true;
        result.tP2Down_ = value;
        return this;
      }
      public Builder SetTP2Down(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasTP2Down = true;
        result.tP2Down_ = builderForValue.Build();
        return this;
      }
      public Builder MergeTP2Down(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasTP2Down &&
            result.tP2Down_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.tP2Down_ = global::google.protobuf.FloatValue.CreateBuilder(result.tP2Down_).MergeFrom(value).BuildPartial();
        } else {
          result.tP2Down_ = value;
        }
        result.hasTP2Down = true;
        return this;
      }
      public Builder ClearTP2Down() {
        PrepareBuilder();
        result.hasTP2Down = false;
        result.tP2Down_ = null;
        return this;
      }

      /// <summary>
      /// Returns the live list on the prepared result, not a snapshot. Adding to or removing from
      /// it changes the builder directly, just as the Add and Clear methods do.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TProtoSpeedSetting> CVCurRiseRateList {
        get { return PrepareBuilder().cVCurRiseRate_; }
      }
      /// <summary>
      /// Reads the count from result without calling PrepareBuilder. Zero means the list is empty;
      /// repeated fields have no separate presence flag.
      /// </summary>
      public int CVCurRiseRateCount {
        get { return result.CVCurRiseRateCount; }
      }
      /// <summary>
      /// The index must address an existing element, from 0 to CVCurRiseRateCount minus 1.
      /// </summary>
      public global::SELNEVEX.TProtoSpeedSetting GetCVCurRiseRate(int index) {
        return result.GetCVCurRiseRate(index);
      }
      /// <summary>
      /// Replaces the element at index through the list indexer. It does not grow the list, so an
      /// index equal to the count does not append; use AddCVCurRiseRate for that.
      /// </summary>
      public Builder SetCVCurRiseRate(int index, global::SELNEVEX.TProtoSpeedSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cVCurRiseRate_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the message from builderForValue and writes it at index, with the same range rule
      /// as the message overload.
      /// </summary>
      public Builder SetCVCurRiseRate(int index, global::SELNEVEX.TProtoSpeedSetting.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cVCurRiseRate_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends at the end and keeps duplicates. Adding the same setting twice raises
      /// CVCurRiseRateCount by 2.
      /// </summary>
      public Builder AddCVCurRiseRate(global::SELNEVEX.TProtoSpeedSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.cVCurRiseRate_.Add(value);
        return this;
      }
      public Builder AddCVCurRiseRate(global::SELNEVEX.TProtoSpeedSetting.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.cVCurRiseRate_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the items of values in enumeration order through the list's enumerable Add
      /// overload. Items already in the list are kept ahead of them.
      /// </summary>
      public Builder AddRangeCVCurRiseRate(scg::IEnumerable<global::SELNEVEX.TProtoSpeedSetting> values) {
        PrepareBuilder();
        result.cVCurRiseRate_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, so CVCurRiseRateCount becomes 0. Singular fields also change a flag on
      /// clear; a repeated field has none to reset.
      /// </summary>
      public Builder ClearCVCurRiseRate() {
        PrepareBuilder();
        result.cVCurRiseRate_.Clear();
        return this;
      }

      public bool HasCurAbnormalProtect {
        get { return result.hasCurAbnormalProtect; }
      }
      public global::google.protobuf.UInt32Value CurAbnormalProtect {
        get { return result.CurAbnormalProtect; }
        set { SetCurAbnormalProtect(value); }
      }
      /// <summary>
      /// CurAbnormalProtect holds a UInt32Value wrapper, with the same presence flag and
      /// replace-on-set rule as the other singular fields.
      /// </summary>
      public Builder SetCurAbnormalProtect(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurAbnormalProtect = true;
        result.curAbnormalProtect_ = value;
        return this;
      }
      public Builder SetCurAbnormalProtect(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurAbnormalProtect = true;
        result.curAbnormalProtect_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with an existing present, non-default UInt32Value. Otherwise value is stored
      /// directly and the field is marked present.
      /// </summary>
      public Builder MergeCurAbnormalProtect(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCurAbnormalProtect &&
            result.curAbnormalProtect_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.curAbnormalProtect_ = global::google.protobuf.UInt32Value.CreateBuilder(result.curAbnormalProtect_).MergeFrom(value).BuildPartial();
        } else {
          result.curAbnormalProtect_ = value;
        }
        result.hasCurAbnormalProtect = true;
        return this;
      }
      public Builder ClearCurAbnormalProtect() {
        PrepareBuilder();
        result.hasCurAbnormalProtect = false;
        result.curAbnormalProtect_ = null;
        return this;
      }

      /// <summary>
      /// The attribute is needed because uint is not a CLS-compliant type, and this member exposes
      /// it in its signature.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> VolDescendAbnormalList {
        // Like CVCurRiseRateList, this returns the live list on the prepared result, so edits made
        // through it land directly in the builder.
        get { return PrepareBuilder().volDescendAbnormal_; }
      }
      public int VolDescendAbnormalCount {
        get { return result.VolDescendAbnormalCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetVolDescendAbnormal(int index) {
        return result.GetVolDescendAbnormal(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVolDescendAbnormal(int index, uint value) {
        PrepareBuilder();
        result.volDescendAbnormal_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddVolDescendAbnormal(uint value) {
        PrepareBuilder();
        result.volDescendAbnormal_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeVolDescendAbnormal(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.volDescendAbnormal_.Add(values);
        return this;
      }
    }
    #endregion
  }
  


  #endregion

}

#endregion Designer generated code
