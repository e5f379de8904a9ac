/*
 * Holds part of the nested builder for the TProtoStepProtect message. For each optional
 * message-typed field it keeps a presence flag and a reference inside the builder's working
 * message, result, and offers read, set, merge and clear operations. The fields run from the
 * air-pressure timing values through the voltage and temperature limits and a TProtoSecTempUnion
 * sub-message to the idle and rest voltage change values. Each mutating method rejects a null
 * argument where it takes one, calls PrepareBuilder before touching result, and writes the flag
 * together with the field so the two agree. Each mutating method returns the same builder so calls
 * can be chained, while reads go straight to result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    #region Builder
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {
      /// <summary>
      /// Overload that takes a builder instead of a message. It calls Build on that builder at once
      /// and stores the built message, so the field never holds the builder itself. A null builder
      /// throws before any state changes.
      /// </summary>
      public Builder SetAirPressDelayTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        // The null check runs before PrepareBuilder and before either write, so a rejected call
        // leaves result and its presence flag exactly as they were.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAirPressDelayTime = true;
        result.airPressDelayTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Folds an incoming UInt32Value into whatever is already stored instead of replacing it
      /// outright. This is the path to use when a partial update should combine with an existing
      /// value.
      /// </summary>
      public Builder MergeAirPressDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Only a value that is present and is not the default instance gets merged into. If the
        // flag is false, or the stored value is the default instance, the incoming message is
        // stored as is. Example: with nothing set, MergeAirPressDelayTime(v) stores v and sets the
        // flag, the same outcome as SetAirPressDelayTime(v).
        if (result.hasAirPressDelayTime &&
            result.airPressDelayTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            // Copies the existing value into a fresh builder and applies the incoming message with
            // MergeFrom. It finishes with BuildPartial, which skips the initialization check that
            // Build performs, so a merge does not fail on missing required fields.
            result.airPressDelayTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.airPressDelayTime_).MergeFrom(value).BuildPartial();
        } else {
          // The incoming reference is stored directly, with no copy, just as the value setter
          // does.
          result.airPressDelayTime_ = value;
        }
        // The flag is set after both branches, so after any merge the field reports present, even
        // when nothing was set before.
        result.hasAirPressDelayTime = true;
        return this;
      }
      /// <summary>
      /// Clearing removes both the presence flag and the stored reference. The two are always
      /// written as a pair in this builder.
      /// </summary>
      public Builder ClearAirPressDelayTime() {
        PrepareBuilder();
        result.hasAirPressDelayTime = false;
        // The reference is dropped as well as the flag, so no earlier message stays reachable
        // through the field after a clear.
        result.airPressDelayTime_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for AirPressHoldTime, read directly from the working message, not from a
      /// copy.
      /// </summary>
      public bool HasAirPressHoldTime {
        get { return result.hasAirPressHoldTime; }
      }
      /// <summary>
      /// Assigning through this property calls the value setter. Assigning null therefore throws
      /// from ThrowIfNull instead of clearing the field, so use ClearAirPressHoldTime to remove the
      /// value.
      /// </summary>
      public global::google.protobuf.UInt32Value AirPressHoldTime {
        get { return result.AirPressHoldTime; }
        set { SetAirPressHoldTime(value); }
      }
      /// <summary>
      /// Stores the given message reference directly, without copying or rebuilding it, and marks
      /// the field present.
      /// </summary>
      public Builder SetAirPressHoldTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAirPressHoldTime = true;
        result.airPressHoldTime_ = value;
        return this;
      }
      /// <summary>
      /// Builder overload. The value is built once here and later edits to builderForValue do not
      /// go through this method again.
      /// </summary>
      public Builder SetAirPressHoldTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAirPressHoldTime = true;
        result.airPressHoldTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the same rule as MergeAirPressDelayTime: it merges into an existing non-default
      /// value, and otherwise takes the incoming one.
      /// </summary>
      public Builder MergeAirPressHoldTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAirPressHoldTime &&
            result.airPressHoldTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            // BuildPartial again keeps the merge from throwing on an incomplete combined message.
            result.airPressHoldTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.airPressHoldTime_).MergeFrom(value).BuildPartial();
        } else {
          result.airPressHoldTime_ = value;
        }
        result.hasAirPressHoldTime = true;
        return this;
      }
      /// <summary>
      /// Resets AirPressHoldTime to absent. HasAirPressHoldTime then returns false until a Set or
      /// Merge call.
      /// </summary>
      public Builder ClearAirPressHoldTime() {
        PrepareBuilder();
        result.hasAirPressHoldTime = false;
        result.airPressHoldTime_ = null;
        return this;
      }
      /// <summary>
      /// Presence check for the BoolValue field named HasVolUpperBefStart. The doubled prefix comes
      /// straight from that field name, not from any extra meaning.
      /// </summary>
      public bool HasHasVolUpperBefStart {
        get { return result.hasHasVolUpperBefStart; }
      }
      /// <summary>
      /// The getter returns result's own property for the field. The setter forwards to
      /// SetHasVolUpperBefStart, so a null assignment throws.
      /// </summary>
      public global::google.protobuf.BoolValue HasVolUpperBefStart {
        get { return result.HasVolUpperBefStart; }
        set { SetHasVolUpperBefStart(value); }
      }
      /// <summary>
      /// Stores a BoolValue wrapper message, not a bare bool. Presence is therefore tracked apart
      /// from the wrapped true or false.
      /// </summary>
      public Builder SetHasVolUpperBefStart(global::google.protobuf.BoolValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHasVolUpperBefStart = true;
        result.hasVolUpperBefStart_ = value;
        return this;
      }
      /// <summary>
      /// Builds the supplied BoolValue builder immediately and keeps only the resulting message.
      /// </summary>
      public Builder SetHasVolUpperBefStart(global::google.protobuf.BoolValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHasVolUpperBefStart = true;
        result.hasVolUpperBefStart_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into a stored BoolValue only when one is present and not the default instance.
      /// Otherwise the incoming wrapper replaces the field.
      /// </summary>
      public Builder MergeHasVolUpperBefStart(global::google.protobuf.BoolValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHasVolUpperBefStart &&
            result.hasVolUpperBefStart_ != global::google.protobuf.BoolValue.DefaultInstance) {
            // The merged result is built from a copy of the stored message, and that existing
            // message is then replaced by the new one.
            result.hasVolUpperBefStart_ = global::google.protobuf.BoolValue.CreateBuilder(result.hasVolUpperBefStart_).MergeFrom(value).BuildPartial();
        } else {
          result.hasVolUpperBefStart_ = value;
        }
        result.hasHasVolUpperBefStart = true;
        return this;
      }
      /// <summary>
      /// Clears the flag and the reference together for HasVolUpperBefStart.
      /// </summary>
      public Builder ClearHasVolUpperBefStart() {
        PrepareBuilder();
        result.hasHasVolUpperBefStart = false;
        result.hasVolUpperBefStart_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for HasVolLowerBefStart. It works like HasHasVolUpperBefStart, with its own
      /// flag and field.
      /// </summary>
      public bool HasHasVolLowerBefStart {
        get { return result.hasHasVolLowerBefStart; }
      }
      public global::google.protobuf.BoolValue HasVolLowerBefStart {
        get { return result.HasVolLowerBefStart; }
        set { SetHasVolLowerBefStart(value); }
      }
      /// <summary>
      /// Stores the BoolValue reference and marks HasVolLowerBefStart present in a single step
      /// after PrepareBuilder.
      /// </summary>
      public Builder SetHasVolLowerBefStart(global::google.protobuf.BoolValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHasVolLowerBefStart = true;
        result.hasVolLowerBefStart_ = value;
        return this;
      }
      public Builder SetHasVolLowerBefStart(global::google.protobuf.BoolValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHasVolLowerBefStart = true;
        result.hasVolLowerBefStart_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Follows the same merge rule as the other wrapper fields. The first merge into an unset
      /// field simply adopts the incoming value.
      /// </summary>
      public Builder MergeHasVolLowerBefStart(global::google.protobuf.BoolValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHasVolLowerBefStart &&
            result.hasVolLowerBefStart_ != global::google.protobuf.BoolValue.DefaultInstance) {
            result.hasVolLowerBefStart_ = global::google.protobuf.BoolValue.CreateBuilder(result.hasVolLowerBefStart_).MergeFrom(value).BuildPartial();
        } else {
          result.hasVolLowerBefStart_ = value;
        }
        result.hasHasVolLowerBefStart = true;
        return this;
      }
      /// <summary>
      /// Returns HasVolLowerBefStart to absent and drops the stored reference.
      /// </summary>
      public Builder ClearHasVolLowerBefStart() {
        PrepareBuilder();
        result.hasHasVolLowerBefStart = false;
        result.hasVolLowerBefStart_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for SecondVoltUpper, a FloatValue wrapper field.
      /// </summary>
      public bool HasSecondVoltUpper {
        get { return result.hasSecondVoltUpper; }
      }
      public global::google.protobuf.FloatValue SecondVoltUpper {
        get { return result.SecondVoltUpper; }
        set { SetSecondVoltUpper(value); }
      }
      /// <summary>
      /// Stores the FloatValue wrapper as given. A null argument throws before PrepareBuilder runs.
      /// </summary>
      public Builder SetSecondVoltUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecondVoltUpper = true;
        result.secondVoltUpper_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the supplied FloatValue builder and stores the result, marking the field
      /// present.
      /// </summary>
      public Builder SetSecondVoltUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSecondVoltUpper = true;
        result.secondVoltUpper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default SecondVoltUpper, and otherwise stores the incoming
      /// value unchanged.
      /// </summary>
      public Builder MergeSecondVoltUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSecondVoltUpper &&
            result.secondVoltUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.secondVoltUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.secondVoltUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.secondVoltUpper_ = value;
        }
        result.hasSecondVoltUpper = true;
        return this;
      }
      /// <summary>
      /// Clears SecondVoltUpper so that HasSecondVoltUpper reports false.
      /// </summary>
      public Builder ClearSecondVoltUpper() {
        PrepareBuilder();
        result.hasSecondVoltUpper = false;
        result.secondVoltUpper_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for SecondVoltLower, kept apart from SecondVoltUpper so either bound can be
      /// set alone.
      /// </summary>
      public bool HasSecondVoltLower {
        get { return result.hasSecondVoltLower; }
      }
      public global::google.protobuf.FloatValue SecondVoltLower {
        get { return result.SecondVoltLower; }
        set { SetSecondVoltLower(value); }
      }
      /// <summary>
      /// Stores the lower-bound FloatValue and sets its flag. It does not compare this value with
      /// SecondVoltUpper.
      /// </summary>
      public Builder SetSecondVoltLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecondVoltLower = true;
        result.secondVoltLower_ = value;
        return this;
      }
      public Builder SetSecondVoltLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSecondVoltLower = true;
        result.secondVoltLower_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for SecondVoltLower, following the present-and-non-default test before combining.
      /// </summary>
      public Builder MergeSecondVoltLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSecondVoltLower &&
            result.secondVoltLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.secondVoltLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.secondVoltLower_).MergeFrom(value).BuildPartial();
        } else {
          result.secondVoltLower_ = value;
        }
        result.hasSecondVoltLower = true;
        return this;
      }
      /// <summary>
      /// Removes SecondVoltLower and its presence flag together.
      /// </summary>
      public Builder ClearSecondVoltLower() {
        PrepareBuilder();
        result.hasSecondVoltLower = false;
        result.secondVoltLower_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for AuxSecondVoltUpper, separate from the non-aux SecondVoltUpper flag.
      /// </summary>
      public bool HasAuxSecondVoltUpper {
        get { return result.hasAuxSecondVoltUpper; }
      }
      public global::google.protobuf.FloatValue AuxSecondVoltUpper {
        get { return result.AuxSecondVoltUpper; }
        set { SetAuxSecondVoltUpper(value); }
      }
      /// <summary>
      /// Stores the AuxSecondVoltUpper wrapper directly and marks it present.
      /// </summary>
      public Builder SetAuxSecondVoltUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxSecondVoltUpper = true;
        result.auxSecondVoltUpper_ = value;
        return this;
      }
      public Builder SetAuxSecondVoltUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxSecondVoltUpper = true;
        result.auxSecondVoltUpper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default AuxSecondVoltUpper. If the field is unset or holds the
      /// default instance, the incoming value replaces it.
      /// </summary>
      public Builder MergeAuxSecondVoltUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxSecondVoltUpper &&
            result.auxSecondVoltUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxSecondVoltUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxSecondVoltUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.auxSecondVoltUpper_ = value;
        }
        result.hasAuxSecondVoltUpper = true;
        return this;
      }
      /// <summary>
      /// Clears AuxSecondVoltUpper, resetting both the flag and the reference.
      /// </summary>
      public Builder ClearAuxSecondVoltUpper() {
        PrepareBuilder();
        result.hasAuxSecondVoltUpper = false;
        result.auxSecondVoltUpper_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for AuxSecondVoltLower.
      /// </summary>
      public bool HasAuxSecondVoltLower {
        get { return result.hasAuxSecondVoltLower; }
      }
      public global::google.protobuf.FloatValue AuxSecondVoltLower {
        get { return result.AuxSecondVoltLower; }
        set { SetAuxSecondVoltLower(value); }
      }
      /// <summary>
      /// Stores the AuxSecondVoltLower wrapper. As with the other bounds, no ordering against the
      /// upper value is enforced here.
      /// </summary>
      public Builder SetAuxSecondVoltLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxSecondVoltLower = true;
        result.auxSecondVoltLower_ = value;
        return this;
      }
      public Builder SetAuxSecondVoltLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxSecondVoltLower = true;
        result.auxSecondVoltLower_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for AuxSecondVoltLower, using the same rule and the same BuildPartial step as the
      /// other fields.
      /// </summary>
      public Builder MergeAuxSecondVoltLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxSecondVoltLower &&
            result.auxSecondVoltLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxSecondVoltLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxSecondVoltLower_).MergeFrom(value).BuildPartial();
        } else {
          result.auxSecondVoltLower_ = value;
        }
        result.hasAuxSecondVoltLower = true;
        return this;
      }
      /// <summary>
      /// Clears AuxSecondVoltLower.
      /// </summary>
      public Builder ClearAuxSecondVoltLower() {
        PrepareBuilder();
        result.hasAuxSecondVoltLower = false;
        result.auxSecondVoltLower_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for AuxSecondTempUpper, a FloatValue field.
      /// </summary>
      public bool HasAuxSecondTempUpper {
        get { return result.hasAuxSecondTempUpper; }
      }
      public global::google.protobuf.FloatValue AuxSecondTempUpper {
        get { return result.AuxSecondTempUpper; }
        set { SetAuxSecondTempUpper(value); }
      }
      /// <summary>
      /// Stores the AuxSecondTempUpper wrapper and sets its flag.
      /// </summary>
      public Builder SetAuxSecondTempUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxSecondTempUpper = true;
        result.auxSecondTempUpper_ = value;
        return this;
      }
      public Builder SetAuxSecondTempUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxSecondTempUpper = true;
        result.auxSecondTempUpper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default AuxSecondTempUpper, and otherwise adopts the incoming
      /// message.
      /// </summary>
      public Builder MergeAuxSecondTempUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxSecondTempUpper &&
            result.auxSecondTempUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxSecondTempUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxSecondTempUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.auxSecondTempUpper_ = value;
        }
        result.hasAuxSecondTempUpper = true;
        return this;
      }
      /// <summary>
      /// Clears AuxSecondTempUpper, flag and reference together.
      /// </summary>
      public Builder ClearAuxSecondTempUpper() {
        PrepareBuilder();
        result.hasAuxSecondTempUpper = false;
        result.auxSecondTempUpper_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for AuxSecondTempLower.
      /// </summary>
      public bool HasAuxSecondTempLower {
        get { return result.hasAuxSecondTempLower; }
      }
      public global::google.protobuf.FloatValue AuxSecondTempLower {
        get { return result.AuxSecondTempLower; }
        set { SetAuxSecondTempLower(value); }
      }
      /// <summary>
      /// Stores the AuxSecondTempLower wrapper and marks it present.
      /// </summary>
      public Builder SetAuxSecondTempLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxSecondTempLower = true;
        result.auxSecondTempLower_ = value;
        return this;
      }
      public Builder SetAuxSecondTempLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxSecondTempLower = true;
        result.auxSecondTempLower_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for AuxSecondTempLower, following the same present-and-non-default rule.
      /// </summary>
      public Builder MergeAuxSecondTempLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxSecondTempLower &&
            result.auxSecondTempLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxSecondTempLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxSecondTempLower_).MergeFrom(value).BuildPartial();
        } else {
          result.auxSecondTempLower_ = value;
        }
        result.hasAuxSecondTempLower = true;
        return this;
      }
      /// <summary>
      /// Clears AuxSecondTempLower.
      /// </summary>
      public Builder ClearAuxSecondTempLower() {
        PrepareBuilder();
        result.hasAuxSecondTempLower = false;
        result.auxSecondTempLower_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for SecTempUnion. Unlike the wrapper fields above, this field holds the
      /// project's own TProtoSecTempUnion message.
      /// </summary>
      public bool HasSecTempUnion {
        get { return result.hasSecTempUnion; }
      }
      public global::SELNEVEX.TProtoSecTempUnion SecTempUnion {
        get { return result.SecTempUnion; }
        set { SetSecTempUnion(value); }
      }
      /// <summary>
      /// Stores the TProtoSecTempUnion reference directly, with no copy and no initialization
      /// check.
      /// </summary>
      public Builder SetSecTempUnion(global::SELNEVEX.TProtoSecTempUnion value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSecTempUnion = true;
        result.secTempUnion_ = value;
        return this;
      }
      /// <summary>
      /// Build runs the library's initialization check on the sub-message, so an incomplete builder
      /// can throw here. MergeSecTempUnion instead finishes with BuildPartial.
      /// </summary>
      public Builder SetSecTempUnion(global::SELNEVEX.TProtoSecTempUnion.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSecTempUnion = true;
        result.secTempUnion_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging here can combine several fields of the sub-message, because MergeFrom applies each
      /// field that the incoming TProtoSecTempUnion carries onto a copy of the stored one.
      /// </summary>
      public Builder MergeSecTempUnion(global::SELNEVEX.TProtoSecTempUnion value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // If the field is unset or still holds TProtoSecTempUnion.DefaultInstance, there is
        // nothing to combine with, so the incoming message is taken as it is.
        if (result.hasSecTempUnion &&
            result.secTempUnion_ != global::SELNEVEX.TProtoSecTempUnion.DefaultInstance) {
            result.secTempUnion_ = global::SELNEVEX.TProtoSecTempUnion.CreateBuilder(result.secTempUnion_).MergeFrom(value).BuildPartial();
        } else {
          result.secTempUnion_ = value;
        }
        result.hasSecTempUnion = true;
        return this;
      }
      /// <summary>
      /// Clears SecTempUnion and drops the sub-message reference.
      /// </summary>
      public Builder ClearSecTempUnion() {
        PrepareBuilder();
        result.hasSecTempUnion = false;
        result.secTempUnion_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for IdleVolRiseSud, a FloatValue field.
      /// </summary>
      public bool HasIdleVolRiseSud {
        get { return result.hasIdleVolRiseSud; }
      }
      public global::google.protobuf.FloatValue IdleVolRiseSud {
        get { return result.IdleVolRiseSud; }
        set { SetIdleVolRiseSud(value); }
      }
      /// <summary>
      /// Stores the IdleVolRiseSud wrapper and marks it present.
      /// </summary>
      public Builder SetIdleVolRiseSud(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIdleVolRiseSud = true;
        result.idleVolRiseSud_ = value;
        return this;
      }
      public Builder SetIdleVolRiseSud(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasIdleVolRiseSud = true;
        result.idleVolRiseSud_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default IdleVolRiseSud, and otherwise stores the incoming
      /// value.
      /// </summary>
      public Builder MergeIdleVolRiseSud(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasIdleVolRiseSud &&
            result.idleVolRiseSud_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.idleVolRiseSud_ = global::google.protobuf.FloatValue.CreateBuilder(result.idleVolRiseSud_).MergeFrom(value).BuildPartial();
        } else {
          result.idleVolRiseSud_ = value;
        }
        result.hasIdleVolRiseSud = true;
        return this;
      }
      /// <summary>
      /// Clears IdleVolRiseSud.
      /// </summary>
      public Builder ClearIdleVolRiseSud() {
        PrepareBuilder();
        result.hasIdleVolRiseSud = false;
        result.idleVolRiseSud_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for IdleVolDesendSud, with the field name kept exactly as it is spelled.
      /// </summary>
      public bool HasIdleVolDesendSud {
        get { return result.hasIdleVolDesendSud; }
      }
      public global::google.protobuf.FloatValue IdleVolDesendSud {
        get { return result.IdleVolDesendSud; }
        set { SetIdleVolDesendSud(value); }
      }
      /// <summary>
      /// Stores the IdleVolDesendSud wrapper and sets its flag.
      /// </summary>
      public Builder SetIdleVolDesendSud(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasIdleVolDesendSud = true;
        result.idleVolDesendSud_ = value;
        return this;
      }
      public Builder SetIdleVolDesendSud(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasIdleVolDesendSud = true;
        result.idleVolDesendSud_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for IdleVolDesendSud, following the same rule as the other fields.
      /// </summary>
      public Builder MergeIdleVolDesendSud(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasIdleVolDesendSud &&
            result.idleVolDesendSud_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.idleVolDesendSud_ = global::google.protobuf.FloatValue.CreateBuilder(result.idleVolDesendSud_).MergeFrom(value).BuildPartial();
        } else {
          result.idleVolDesendSud_ = value;
        }
        result.hasIdleVolDesendSud = true;
        return this;
      }
      /// <summary>
      /// Clears IdleVolDesendSud, flag and reference together.
      /// </summary>
      public Builder ClearIdleVolDesendSud() {
        PrepareBuilder();
        result.hasIdleVolDesendSud = false;
        result.idleVolDesendSud_ = null;
        return this;
      }
      /// <summary>
      /// Presence flag for RestVolRiseSud.
      /// </summary>
      public bool HasRestVolRiseSud {
        get { return result.hasRestVolRiseSud; }
      }
      /// <summary>
      /// Reading returns result's property. Assigning forwards to SetRestVolRiseSud and throws on
      /// null.
      /// </summary>
      public global::google.protobuf.FloatValue RestVolRiseSud {
        get { return result.RestVolRiseSud; }
        set { SetRestVolRiseSud(value); }
      }
      /// <summary>
      /// Stores the RestVolRiseSud wrapper and marks it present.
      /// </summary>
      public Builder SetRestVolRiseSud(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRestVolRiseSud = true;
        result.restVolRiseSud_ = value;
        return this;
      }
      /// <summary>
      /// Builds the supplied FloatValue builder at call time and stores the message it returns.
      /// </summary>
      public Builder SetRestVolRiseSud(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRestVolRiseSud = true;
        result.restVolRiseSud_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merge for RestVolRiseSud. When RestVolRiseSud is unset, or the stored message is the
      /// default instance, the incoming value is stored directly.
      /// </summary>
      public Builder MergeRestVolRiseSud(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRestVolRiseSud &&
            result.restVolRiseSud_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.restVolRiseSud_ = global::google.protobuf.FloatValue.CreateBuilder(result.restVolRiseSud_).MergeFrom(value).BuildPartial();
        } else {
          result.restVolRiseSud_ = value;
        }
        // The flag is set after either branch, so RestVolRiseSud always reads as present once a
        // merge has run.
        result.hasRestVolRiseSud = true;
        return this;
      }
    }
    #endregion
  }
  #endregion
}

#endregion
