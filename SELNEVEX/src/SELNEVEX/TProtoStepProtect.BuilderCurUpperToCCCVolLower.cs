/*
 * Adds to the TProtoStepProtect builder a uniform set of accessors for fifteen optional fields,
 * each held as a protobuf wrapper message: twelve FloatValue fields, two UInt32Value fields and
 * one UInt64Value field. Every field gets a Has flag reader, a property, two Set overloads, a
 * Merge and a Clear, and all of them read or write the same pair of members on the builder's
 * result message: a has-flag and a backing field. Each mutator first rejects null input, then
 * calls PrepareBuilder, then writes to result, and returns the builder so calls can be chained.
 * The Has flag and the stored wrapper are kept in step: Set and Merge raise the flag, and Clear
 * lowers it and nulls the field.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region Messages

  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    #region Builders
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {

      /// <summary>
      /// Reports result.hasCurUpper, which only the CurUpper mutators below change; it becomes true
      /// after any Set or Merge, even when the wrapper passed in holds a default value.
      /// </summary>
      public bool HasCurUpper {
        get { return result.hasCurUpper; }
      }
      /// <summary>
      /// The getter reads the message's CurUpper property rather than the raw curUpper_ field. The
      /// setter routes through SetCurUpper, so assigning null throws instead of clearing; use
      /// ClearCurUpper to unset.
      /// </summary>
      public global::google.protobuf.FloatValue CurUpper {
        get { return result.CurUpper; }
        set { SetCurUpper(value); }
      }
      public Builder SetCurUpper(global::google.protobuf.FloatValue value) {
        // The null check runs before PrepareBuilder, so a rejected call throws without touching
        // result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        // Every mutator calls PrepareBuilder before it writes to result; a new mutator added here
        // must do the same.
        PrepareBuilder();
        // The flag is set together with the field; HasCurUpper reports this flag, not anything
        // about the wrapper's contents.
        result.hasCurUpper = true;
        result.curUpper_ = value;
        return this;
      }
      /// <summary>
      /// Lets a caller pass a wrapper builder without calling Build first.
      /// </summary>
      public Builder SetCurUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurUpper = true;
        // Build runs at call time and only the built message is stored, so edits made to
        // builderForValue afterwards are not seen by this builder.
        result.curUpper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Unlike SetCurUpper, this combines value with any wrapper already stored rather than always
      /// replacing it.
      /// </summary>
      public Builder MergeCurUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The merge path is taken only when a wrapper is present and is not the shared
        // DefaultInstance, compared by reference. For example, after SetCurUpper(A) and then
        // MergeCurUpper(B), the flag is true and A is not the default, so the first branch runs.
        // After ClearCurUpper, the else branch runs.
        if (result.hasCurUpper &&
            result.curUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // A new builder is seeded from the stored wrapper and value is merged into it under
            // the library's MergeFrom rules; BuildPartial produces the result without Build's
            // initialization check. The stored instance is replaced, not mutated.
            result.curUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.curUpper_).MergeFrom(value).BuildPartial();
        } else {
          // When nothing usable is stored, value is kept as is, the same outcome as
          // SetCurUpper(value).
          result.curUpper_ = value;
        }
        // The flag is raised on both branches, so HasCurUpper is true after any Merge.
        result.hasCurUpper = true;
        return this;
      }
      /// <summary>
      /// Lowers the flag and drops the stored wrapper, so a later MergeCurUpper takes the
      /// plain-replace branch.
      /// </summary>
      public Builder ClearCurUpper() {
        PrepareBuilder();
        result.hasCurUpper = false;
        result.curUpper_ = null;
        return this;
      }

      /// <summary>
      /// CurLower has its own flag and backing field, separate from CurUpper, so setting or
      /// clearing one bound leaves the other's Has state unchanged.
      /// </summary>
      public bool HasCurLower {
        get { return result.hasCurLower; }
      }
      public global::google.protobuf.FloatValue CurLower {
        get { return result.CurLower; }
        set { SetCurLower(value); }
      }
      public Builder SetCurLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurLower = true;
        result.curLower_ = value;
        return this;
      }
      /// <summary>
      /// As with the other builder overloads, the wrapper is built here, so one builder can be
      /// reused to fill several fields.
      /// </summary>
      public Builder SetCurLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurLower = true;
        result.curLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCurLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Trace: SetCurLower(A) followed by MergeCurLower(B) merges B into a copy of A.
        // ClearCurLower followed by MergeCurLower(B) simply stores B.
        if (result.hasCurLower &&
            result.curLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.curLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.curLower_).MergeFrom(value).BuildPartial();
        } else {
          result.curLower_ = value;
        }
        result.hasCurLower = true;
        return this;
      }
      /// <summary>
      /// After this, HasCurLower is false and curLower_ is null until the next Set or Merge.
      /// </summary>
      public Builder ClearCurLower() {
        PrepareBuilder();
        result.hasCurLower = false;
        result.curLower_ = null;
        return this;
      }

      /// <summary>
      /// VolUpper repeats the FloatValue pattern; the property setter still goes through
      /// SetVolUpper, so null throws.
      /// </summary>
      public bool HasVolUpper {
        get { return result.hasVolUpper; }
      }
      public global::google.protobuf.FloatValue VolUpper {
        get { return result.VolUpper; }
        set { SetVolUpper(value); }
      }
      public Builder SetVolUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVolUpper = true;
        result.volUpper_ = value;
        return this;
      }
      public Builder SetVolUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolUpper = true;
        // The built wrapper is stored in volUpper_ and the flag is raised in the same call, so the
        // two cannot drift apart.
        result.volUpper_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVolUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // If volUpper_ holds the shared DefaultInstance, the else branch stores value directly
        // instead of merging it into the default.
        if (result.hasVolUpper &&
            result.volUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.volUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.volUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.volUpper_ = value;
        }
        result.hasVolUpper = true;
        return this;
      }
      public Builder ClearVolUpper() {
        PrepareBuilder();
        result.hasVolUpper = false;
        result.volUpper_ = null;
        return this;
      }

      /// <summary>
      /// VolLower is independent of VolUpper; each has its own has-flag on result.
      /// </summary>
      public bool HasVolLower {
        get { return result.hasVolLower; }
      }
      public global::google.protobuf.FloatValue VolLower {
        get { return result.VolLower; }
        set { SetVolLower(value); }
      }
      public Builder SetVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVolLower = true;
        result.volLower_ = value;
        return this;
      }
      public Builder SetVolLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolLower = true;
        result.volLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same two-part test as the other Merge methods: flag raised and stored wrapper not the
        // DefaultInstance by reference.
        if (result.hasVolLower &&
            result.volLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.volLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.volLower_).MergeFrom(value).BuildPartial();
        } else {
          result.volLower_ = value;
        }
        result.hasVolLower = true;
        return this;
      }
      /// <summary>
      /// Clearing VolLower touches only hasVolLower and volLower_.
      /// </summary>
      public Builder ClearVolLower() {
        PrepareBuilder();
        result.hasVolLower = false;
        result.volLower_ = null;
        return this;
      }

      /// <summary>
      /// DelayTime is held as a UInt32Value wrapper, so its Set, Merge and builder overloads take
      /// UInt32Value types rather than FloatValue.
      /// </summary>
      public bool HasDelayTime {
        get { return result.hasDelayTime; }
      }
      public global::google.protobuf.UInt32Value DelayTime {
        get { return result.DelayTime; }
        set { SetDelayTime(value); }
      }
      public Builder SetDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDelayTime = true;
        result.delayTime_ = value;
        return this;
      }
      public Builder SetDelayTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDelayTime = true;
        // Builds the UInt32Value at call time and stores that message.
        result.delayTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDelayTime &&
            result.delayTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            // Merging uses UInt32Value.CreateBuilder seeded from the stored delayTime_, then
            // BuildPartial, so the stored reference is replaced by a new message.
            result.delayTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.delayTime_).MergeFrom(value).BuildPartial();
        } else {
          result.delayTime_ = value;
        }
        result.hasDelayTime = true;
        return this;
      }
      /// <summary>
      /// Unsets DelayTime; a following MergeDelayTime stores its argument unchanged.
      /// </summary>
      public Builder ClearDelayTime() {
        PrepareBuilder();
        result.hasDelayTime = false;
        result.delayTime_ = null;
        return this;
      }

      /// <summary>
      /// DetalVolTime is the second UInt32Value field and follows the same accessor pattern as
      /// DelayTime.
      /// </summary>
      public bool HasDetalVolTime {
        get { return result.hasDetalVolTime; }
      }
      public global::google.protobuf.UInt32Value DetalVolTime {
        get { return result.DetalVolTime; }
        set { SetDetalVolTime(value); }
      }
      public Builder SetDetalVolTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDetalVolTime = true;
        result.detalVolTime_ = value;
        return this;
      }
      public Builder SetDetalVolTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDetalVolTime = true;
        result.detalVolTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDetalVolTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // With the flag false or the field equal to UInt32Value.DefaultInstance, the argument
        // replaces detalVolTime_ outright.
        if (result.hasDetalVolTime &&
            result.detalVolTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.detalVolTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.detalVolTime_).MergeFrom(value).BuildPartial();
        } else {
          result.detalVolTime_ = value;
        }
        result.hasDetalVolTime = true;
        return this;
      }
      /// <summary>
      /// Resets only the DetalVolTime pair; DetalVol, although similarly named, keeps its own flag
      /// and field.
      /// </summary>
      public Builder ClearDetalVolTime() {
        PrepareBuilder();
        result.hasDetalVolTime = false;
        result.detalVolTime_ = null;
        return this;
      }

      /// <summary>
      /// DetalVol returns to the FloatValue wrapper type, unlike DetalVolTime.
      /// </summary>
      public bool HasDetalVol {
        get { return result.hasDetalVol; }
      }
      public global::google.protobuf.FloatValue DetalVol {
        get { return result.DetalVol; }
        set { SetDetalVol(value); }
      }
      public Builder SetDetalVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDetalVol = true;
        result.detalVol_ = value;
        return this;
      }
      public Builder SetDetalVol(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDetalVol = true;
        result.detalVol_ = builderForValue.Build();
        return this;
      }
      public Builder MergeDetalVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merge path taken only when hasDetalVol is true and detalVol_ is not the FloatValue
        // default instance.
        if (result.hasDetalVol &&
            result.detalVol_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.detalVol_ = global::google.protobuf.FloatValue.CreateBuilder(result.detalVol_).MergeFrom(value).BuildPartial();
        } else {
          result.detalVol_ = value;
        }
        result.hasDetalVol = true;
        return this;
      }
      /// <summary>
      /// After clearing, HasDetalVol is false until a Set or Merge raises it again.
      /// </summary>
      public Builder ClearDetalVol() {
        PrepareBuilder();
        result.hasDetalVol = false;
        result.detalVol_ = null;
        return this;
      }

      /// <summary>
      /// CapUpper has no matching lower-bound field among these accessors; it follows the same
      /// FloatValue pattern.
      /// </summary>
      public bool HasCapUpper {
        get { return result.hasCapUpper; }
      }
      public global::google.protobuf.FloatValue CapUpper {
        get { return result.CapUpper; }
        set { SetCapUpper(value); }
      }
      public Builder SetCapUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCapUpper = true;
        result.capUpper_ = value;
        return this;
      }
      public Builder SetCapUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCapUpper = true;
        result.capUpper_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCapUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges into a copy of capUpper_ only when one is present and not the DefaultInstance;
        // otherwise value is stored directly.
        if (result.hasCapUpper &&
            result.capUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.capUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.capUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.capUpper_ = value;
        }
        result.hasCapUpper = true;
        return this;
      }
      public Builder ClearCapUpper() {
        PrepareBuilder();
        result.hasCapUpper = false;
        result.capUpper_ = null;
        return this;
      }

      /// <summary>
      /// The backing field is named wXTempUpper_ with only the first letter lowered, so code that
      /// touches result directly must use that spelling.
      /// </summary>
      public bool HasWXTempUpper {
        get { return result.hasWXTempUpper; }
      }
      public global::google.protobuf.FloatValue WXTempUpper {
        get { return result.WXTempUpper; }
        set { SetWXTempUpper(value); }
      }
      public Builder SetWXTempUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWXTempUpper = true;
        result.wXTempUpper_ = value;
        return this;
      }
      public Builder SetWXTempUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWXTempUpper = true;
        result.wXTempUpper_ = builderForValue.Build();
        return this;
      }
      public Builder MergeWXTempUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWXTempUpper &&
            result.wXTempUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // Builds a new FloatValue from the stored one merged with value; the old wrapper
            // object is not modified.
            result.wXTempUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.wXTempUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.wXTempUpper_ = value;
        }
        result.hasWXTempUpper = true;
        return this;
      }
      public Builder ClearWXTempUpper() {
        PrepareBuilder();
        result.hasWXTempUpper = false;
        result.wXTempUpper_ = null;
        return this;
      }

      /// <summary>
      /// WXTempLower pairs with WXTempUpper but is stored and flagged independently.
      /// </summary>
      public bool HasWXTempLower {
        get { return result.hasWXTempLower; }
      }
      public global::google.protobuf.FloatValue WXTempLower {
        get { return result.WXTempLower; }
        set { SetWXTempLower(value); }
      }
      public Builder SetWXTempLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasWXTempLower = true;
        result.wXTempLower_ = value;
        return this;
      }
      public Builder SetWXTempLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasWXTempLower = true;
        result.wXTempLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergeWXTempLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasWXTempLower &&
            result.wXTempLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.wXTempLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.wXTempLower_).MergeFrom(value).BuildPartial();
        } else {
          result.wXTempLower_ = value;
        }
        result.hasWXTempLower = true;
        return this;
      }
      /// <summary>
      /// Clears only the WXTempLower flag and field.
      /// </summary>
      public Builder ClearWXTempLower() {
        PrepareBuilder();
        result.hasWXTempLower = false;
        result.wXTempLower_ = null;
        return this;
      }

      /// <summary>
      /// PressUpper follows the FloatValue pattern; null passed to either Set overload throws
      /// before PrepareBuilder runs.
      /// </summary>
      public bool HasPressUpper {
        get { return result.hasPressUpper; }
      }
      public global::google.protobuf.FloatValue PressUpper {
        get { return result.PressUpper; }
        set { SetPressUpper(value); }
      }
      public Builder SetPressUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPressUpper = true;
        result.pressUpper_ = value;
        return this;
      }
      public Builder SetPressUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPressUpper = true;
        result.pressUpper_ = builderForValue.Build();
        return this;
      }
      public Builder MergePressUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Trace: if PressUpper was never set, hasPressUpper is false and value is stored as is.
        if (result.hasPressUpper &&
            result.pressUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.pressUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.pressUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.pressUpper_ = value;
        }
        result.hasPressUpper = true;
        return this;
      }
      public Builder ClearPressUpper() {
        PrepareBuilder();
        result.hasPressUpper = false;
        result.pressUpper_ = null;
        return this;
      }

      /// <summary>
      /// PressLower is separate from PressUpper; setting one does not raise the other's flag.
      /// </summary>
      public bool HasPressLower {
        get { return result.hasPressLower; }
      }
      public global::google.protobuf.FloatValue PressLower {
        get { return result.PressLower; }
        set { SetPressLower(value); }
      }
      public Builder SetPressLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPressLower = true;
        result.pressLower_ = value;
        return this;
      }
      public Builder SetPressLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPressLower = true;
        result.pressLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergePressLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPressLower &&
            result.pressLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.pressLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.pressLower_).MergeFrom(value).BuildPartial();
        } else {
          result.pressLower_ = value;
        }
        result.hasPressLower = true;
        return this;
      }
      /// <summary>
      /// Lowers hasPressLower and nulls pressLower_.
      /// </summary>
      public Builder ClearPressLower() {
        PrepareBuilder();
        result.hasPressLower = false;
        result.pressLower_ = null;
        return this;
      }

      /// <summary>
      /// CCCTime is the only UInt64Value field here; the backing field on result is cCCTime_.
      /// </summary>
      public bool HasCCCTime {
        get { return result.hasCCCTime; }
      }
      public global::google.protobuf.UInt64Value CCCTime {
        get { return result.CCCTime; }
        set { SetCCCTime(value); }
      }
      public Builder SetCCCTime(global::google.protobuf.UInt64Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCCCTime = true;
        result.cCCTime_ = value;
        return this;
      }
      public Builder SetCCCTime(global::google.protobuf.UInt64Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCCCTime = true;
        // Stores the UInt64Value built from the passed builder and raises hasCCCTime.
        result.cCCTime_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCCCTime(global::google.protobuf.UInt64Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasCCCTime &&
            result.cCCTime_ != global::google.protobuf.UInt64Value.DefaultInstance) {
            // Uses UInt64Value.CreateBuilder to merge value into a copy of the stored wrapper,
            // then stores the partially built result.
            result.cCCTime_ = global::google.protobuf.UInt64Value.CreateBuilder(result.cCCTime_).MergeFrom(value).BuildPartial();
        } else {
          result.cCCTime_ = value;
        }
        result.hasCCCTime = true;
        return this;
      }
      /// <summary>
      /// After clearing, MergeCCCTime behaves like SetCCCTime for its next call.
      /// </summary>
      public Builder ClearCCCTime() {
        PrepareBuilder();
        result.hasCCCTime = false;
        result.cCCTime_ = null;
        return this;
      }

      /// <summary>
      /// CCCVolUpper is a FloatValue field with its own flag, independent of CCCTime.
      /// </summary>
      public bool HasCCCVolUpper {
        get { return result.hasCCCVolUpper; }
      }
      public global::google.protobuf.FloatValue CCCVolUpper {
        get { return result.CCCVolUpper; }
        set { SetCCCVolUpper(value); }
      }
      public Builder SetCCCVolUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCCCVolUpper = true;
        result.cCCVolUpper_ = value;
        return this;
      }
      public Builder SetCCCVolUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCCCVolUpper = true;
        result.cCCVolUpper_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCCCVolUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merge happens only when a non-default wrapper is already stored; otherwise value
        // replaces cCCVolUpper_.
        if (result.hasCCCVolUpper &&
            result.cCCVolUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.cCCVolUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.cCCVolUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.cCCVolUpper_ = value;
        }
        result.hasCCCVolUpper = true;
        return this;
      }
      public Builder ClearCCCVolUpper() {
        PrepareBuilder();
        result.hasCCCVolUpper = false;
        result.cCCVolUpper_ = null;
        return this;
      }

      /// <summary>
      /// CCCVolLower is the last field in this group and follows the same pattern.
      /// </summary>
      public bool HasCCCVolLower {
        get { return result.hasCCCVolLower; }
      }
      public global::google.protobuf.FloatValue CCCVolLower {
        get { return result.CCCVolLower; }
        set { SetCCCVolLower(value); }
      }
      public Builder SetCCCVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCCCVolLower = true;
        result.cCCVolLower_ = value;
        return this;
      }
      public Builder SetCCCVolLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCCCVolLower = true;
        result.cCCVolLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCCCVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Trace: SetCCCVolLower(A) then MergeCCCVolLower(B) merges B into a copy of A; with no
        // prior value, B is stored directly.
        if (result.hasCCCVolLower &&
            result.cCCVolLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.cCCVolLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.cCCVolLower_).MergeFrom(value).BuildPartial();
        } else {
          result.cCCVolLower_ = value;
        }
        result.hasCCCVolLower = true;
        return this;
      }
      /// <summary>
      /// Clears the CCCVolLower pair; HasCCCVolLower then reports false.
      /// </summary>
      public Builder ClearCCCVolLower() {
        PrepareBuilder();
        result.hasCCCVolLower = false;
        result.cCCVolLower_ = null;
        return this;
      }
    }
    #endregion
  }

  #endregion
}
