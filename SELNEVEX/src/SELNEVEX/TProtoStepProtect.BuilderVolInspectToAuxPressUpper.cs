/*
 * Provides the builder-side accessors for a run of optional message-typed fields of
 * TProtoStepProtect. Each field has a presence flag and a value field on the builder's result
 * message. Every field follows one pattern: a getter reads through result, Set stores a non-null
 * message or the output of a sub-builder's Build, Merge folds a message into the value already
 * held, and Clear drops both the flag and the value. Each mutator calls PrepareBuilder before it
 * writes to result and returns this, so calls can be chained. Most fields hold standard wrapper
 * messages, and MultTemp holds the project message TProtoMultTemp.
 */
using pb = global::Google.ProtocolBuffers;

namespace SELNEVEX {
  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {

        #region VolInspect
        /// <summary>
        /// Reads from result and writes through SetVolInspect, so assigning null through the
        /// property is rejected by the same null check as a direct call.
        /// </summary>
        public google.protobuf.FloatValue VolInspect {
          get { return result.VolInspect; }
          set { SetVolInspect(value); }
        }
        /// <summary>
        /// Stores the given message as it is and marks the field present. Any value already held is
        /// replaced, not merged; use MergeVolInspect to combine.
        /// </summary>
        public Builder SetVolInspect(google.protobuf.FloatValue value) {
          // Null is rejected before PrepareBuilder runs, so a call that fails here has not touched
          // result.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVolInspect = true;
          result.volInspect_ = value;
          return this;
        }
        /// <summary>
        /// Calls builderForValue.Build once, at call time, and stores the built message. The flag
        /// is raised before Build runs, so an exception from Build leaves hasVolInspect true with
        /// the earlier field value still in place.
        /// </summary>
        public Builder SetVolInspect(google.protobuf.FloatValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasVolInspect = true;
          result.volInspect_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merges into the current value. If a non-default value is already present, a builder is
        /// seeded from it, value is merged in with MergeFrom, and the result is stored; otherwise
        /// value is stored directly, so with nothing set yet MergeVolInspect(x) ends like
        /// SetVolInspect(x).
        /// </summary>
        public Builder MergeVolInspect(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          // The comparison with DefaultInstance uses !=, so a field whose flag is set but which
          // holds the shared default object takes the plain-store branch below.
          if (result.hasVolInspect &&
              result.volInspect_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // BuildPartial is used here instead of Build, so the merged message is produced
            // without the initialization check that Build performs.
            result.volInspect_ = global::google.protobuf.FloatValue.CreateBuilder(result.volInspect_).MergeFrom(value).BuildPartial();
          } else {
            result.volInspect_ = value;
          }
          // The flag is raised after both branches, so the field counts as present after any merge
          // that gets past the null check.
          result.hasVolInspect = true;
          return this;
        }
        /// <summary>
        /// Resets the flag and nulls the stored reference. What the VolInspect getter returns
        /// afterwards is decided by the message class, not by this builder.
        /// </summary>
        public Builder ClearVolInspect() {
          PrepareBuilder();
          result.hasVolInspect = false;
          result.volInspect_ = null;
          return this;
        }
        #endregion
        #region CapMultUpper
        /// <summary>
        /// Reports only the presence flag kept on result. A field that was set to a DoubleValue
        /// holding 0 still reports true.
        /// </summary>
        public bool HasCapMultUpper {
          get { return result.hasCapMultUpper; }
        }
        public google.protobuf.DoubleValue CapMultUpper {
          get { return result.CapMultUpper; }
          set { SetCapMultUpper(value); }
        }
        /// <summary>
        /// Same replace behaviour as the other Set methods: a DoubleValue already held is
        /// discarded, not combined with the new one.
        /// </summary>
        public Builder SetCapMultUpper(google.protobuf.DoubleValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasCapMultUpper = true;
          result.capMultUpper_ = value;
          return this;
        }
        /// <summary>
        /// Gives the same stored value as passing builderForValue.Build() to the other overload.
        /// The only difference is that the null check here applies to the builder.
        /// </summary>
        public Builder SetCapMultUpper(google.protobuf.DoubleValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasCapMultUpper = true;
          result.capMultUpper_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Example: with CapMultUpper holding 1.5, merging a DoubleValue of 2.0 runs the builder
        /// branch, and MergeFrom lets the nonzero 2.0 replace 1.5. With the field unset, value is
        /// stored as given.
        /// </summary>
        public Builder MergeCapMultUpper(google.protobuf.DoubleValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasCapMultUpper &&
              result.capMultUpper_ != global::google.protobuf.DoubleValue.DefaultInstance) {
            // CreateBuilder(result.capMultUpper_) starts from the current message, so fields that
            // value leaves unset keep what the existing message had.
            result.capMultUpper_ = global::google.protobuf.DoubleValue.CreateBuilder(result.capMultUpper_).MergeFrom(value).BuildPartial();
          } else {
            result.capMultUpper_ = value;
          }
          result.hasCapMultUpper = true;
          return this;
        }
        /// <summary>
        /// After this call HasCapMultUpper reports false until a Set or Merge call makes the field
        /// present again.
        /// </summary>
        public Builder ClearCapMultUpper() {
          PrepareBuilder();
          result.hasCapMultUpper = false;
          result.capMultUpper_ = null;
          return this;
        }
        #endregion
        #region CapMultLower
        /// <summary>
        /// Mirrors HasCapMultUpper for CapMultLower. The two are stored and flagged separately, and
        /// this builder never compares their values with each other.
        /// </summary>
        public bool HasCapMultLower {
          get { return result.hasCapMultLower; }
        }
        public google.protobuf.DoubleValue CapMultLower {
          get { return result.CapMultLower; }
          set { SetCapMultLower(value); }
        }
        /// <summary>
        /// The stored reference is the caller's message itself; this method makes no copy of its
        /// own.
        /// </summary>
        public Builder SetCapMultLower(google.protobuf.DoubleValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasCapMultLower = true;
          result.capMultLower_ = value;
          return this;
        }
        public Builder SetCapMultLower(google.protobuf.DoubleValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasCapMultLower = true;
          result.capMultLower_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Order matters here: the null check and PrepareBuilder run before result is read, and the
        /// flag is raised only after the new value is in place.
        /// </summary>
        public Builder MergeCapMultLower(google.protobuf.DoubleValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasCapMultLower &&
              result.capMultLower_ != global::google.protobuf.DoubleValue.DefaultInstance) {
            result.capMultLower_ = global::google.protobuf.DoubleValue.CreateBuilder(result.capMultLower_).MergeFrom(value).BuildPartial();
          } else {
            result.capMultLower_ = value;
          }
          result.hasCapMultLower = true;
          return this;
        }
        /// <summary>
        /// Clears only CapMultLower; CapMultUpper and every other field keep their flags and
        /// values.
        /// </summary>
        public Builder ClearCapMultLower() {
          PrepareBuilder();
          result.hasCapMultLower = false;
          result.capMultLower_ = null;
          return this;
        }
        #endregion
        #region CurSuperDiffCCCVC
        /// <summary>
        /// Presence flag for CurSuperDiffCCCVC, read straight from result.
        /// </summary>
        public bool HasCurSuperDiffCCCVC {
          get { return result.hasCurSuperDiffCCCVC; }
        }
        public google.protobuf.FloatValue CurSuperDiffCCCVC {
          get { return result.CurSuperDiffCCCVC; }
          set { SetCurSuperDiffCCCVC(value); }
        }
        /// <summary>
        /// Replaces any earlier CurSuperDiffCCCVC outright and returns this, so several Set calls
        /// can be chained on one builder.
        /// </summary>
        public Builder SetCurSuperDiffCCCVC(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasCurSuperDiffCCCVC = true;
          result.curSuperDiffCCCVC_ = value;
          return this;
        }
        public Builder SetCurSuperDiffCCCVC(google.protobuf.FloatValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasCurSuperDiffCCCVC = true;
          result.curSuperDiffCCCVC_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Float merge: when the current FloatValue is set and not the default instance, value is
        /// folded into it. Otherwise, for example right after ClearCurSuperDiffCCCVC, value becomes
        /// the stored message directly.
        /// </summary>
        public Builder MergeCurSuperDiffCCCVC(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasCurSuperDiffCCCVC &&
              result.curSuperDiffCCCVC_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.curSuperDiffCCCVC_ = global::google.protobuf.FloatValue.CreateBuilder(result.curSuperDiffCCCVC_).MergeFrom(value).BuildPartial();
          } else {
            result.curSuperDiffCCCVC_ = value;
          }
          result.hasCurSuperDiffCCCVC = true;
          return this;
        }
        /// <summary>
        /// Sets the flag to false and drops the reference, so a later MergeCurSuperDiffCCCVC takes
        /// the plain-store branch.
        /// </summary>
        public Builder ClearCurSuperDiffCCCVC() {
          PrepareBuilder();
          result.hasCurSuperDiffCCCVC = false;
          result.curSuperDiffCCCVC_ = null;
          return this;
        }
        #endregion
        #region VolSuperDiffCCCVC
        /// <summary>
        /// Flag kept apart from CurSuperDiffCCCVC's; setting one of the pair does not mark the
        /// other present.
        /// </summary>
        public bool HasVolSuperDiffCCCVC {
          get { return result.hasVolSuperDiffCCCVC; }
        }
        public google.protobuf.FloatValue VolSuperDiffCCCVC {
          get { return result.VolSuperDiffCCCVC; }
          set { SetVolSuperDiffCCCVC(value); }
        }
        public Builder SetVolSuperDiffCCCVC(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVolSuperDiffCCCVC = true;
          result.volSuperDiffCCCVC_ = value;
          return this;
        }
        /// <summary>
        /// Builds the FloatValue.Builder at once. Later edits to that builder are not picked up
        /// unless this method is called again.
        /// </summary>
        public Builder SetVolSuperDiffCCCVC(google.protobuf.FloatValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasVolSuperDiffCCCVC = true;
          result.volSuperDiffCCCVC_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same two-way merge as the other float fields: combine through a temporary builder when a
        /// real value is present, store value directly when the field is unset or holds the default
        /// instance.
        /// </summary>
        public Builder MergeVolSuperDiffCCCVC(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasVolSuperDiffCCCVC &&
              result.volSuperDiffCCCVC_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.volSuperDiffCCCVC_ = global::google.protobuf.FloatValue.CreateBuilder(result.volSuperDiffCCCVC_).MergeFrom(value).BuildPartial();
          } else {
            result.volSuperDiffCCCVC_ = value;
          }
          result.hasVolSuperDiffCCCVC = true;
          return this;
        }
        /// <summary>
        /// Nothing in this builder resets VolSuperDiffCCCVC implicitly; only this call or a new Set
        /// or Merge changes it.
        /// </summary>
        public Builder ClearVolSuperDiffCCCVC() {
          PrepareBuilder();
          result.hasVolSuperDiffCCCVC = false;
          result.volSuperDiffCCCVC_ = null;
          return this;
        }
        #endregion
        #region VolChangeSud
        /// <summary>
        /// True once SetVolChangeSud or MergeVolChangeSud has succeeded, false again after
        /// ClearVolChangeSud.
        /// </summary>
        public bool HasVolChangeSud {
          get { return result.hasVolChangeSud; }
        }
        public google.protobuf.FloatValue VolChangeSud {
          get { return result.VolChangeSud; }
          set { SetVolChangeSud(value); }
        }
        /// <summary>
        /// Stores value and raises hasVolChangeSud together, so the flag and the field change in
        /// one call.
        /// </summary>
        public Builder SetVolChangeSud(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasVolChangeSud = true;
          result.volChangeSud_ = value;
          return this;
        }
        public Builder SetVolChangeSud(google.protobuf.FloatValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasVolChangeSud = true;
          result.volChangeSud_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// If hasVolChangeSud is false, any leftover field value is ignored and value is stored as
        /// given; the flag is what decides, not the field alone.
        /// </summary>
        public Builder MergeVolChangeSud(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasVolChangeSud &&
              result.volChangeSud_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.volChangeSud_ = global::google.protobuf.FloatValue.CreateBuilder(result.volChangeSud_).MergeFrom(value).BuildPartial();
          } else {
            result.volChangeSud_ = value;
          }
          result.hasVolChangeSud = true;
          return this;
        }
        /// <summary>
        /// Leaves volChangeSud_ null. Code that reads the field directly rather than through the
        /// getter sees that null.
        /// </summary>
        public Builder ClearVolChangeSud() {
          PrepareBuilder();
          result.hasVolChangeSud = false;
          result.volChangeSud_ = null;
          return this;
        }
        #endregion
        #region HasVolChangeOpen
        /// <summary>
        /// HasHasVolChangeOpen is the presence flag for the field named HasVolChangeOpen. It
        /// reports whether that field is present, not the bool the field wraps.
        /// </summary>
        public bool HasHasVolChangeOpen {
          get { return result.hasHasVolChangeOpen; }
        }
        /// <summary>
        /// Holds a BoolValue message rather than a bool, so presence (HasHasVolChangeOpen) and the
        /// wrapped true or false are separate pieces of state.
        /// </summary>
        public google.protobuf.BoolValue HasVolChangeOpen {
          get { return result.HasVolChangeOpen; }
          set { SetHasVolChangeOpen(value); }
        }
        public Builder SetHasVolChangeOpen(google.protobuf.BoolValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasHasVolChangeOpen = true;
          result.hasVolChangeOpen_ = value;
          return this;
        }
        /// <summary>
        /// The flag is raised before Build runs, as in the other builder overloads of this class.
        /// </summary>
        public Builder SetHasVolChangeOpen(google.protobuf.BoolValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasHasVolChangeOpen = true;
          result.hasVolChangeOpen_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merging into a present, non-default BoolValue goes through CreateBuilder, MergeFrom and
        /// BuildPartial. Merging into an unset field stores value as given.
        /// </summary>
        public Builder MergeHasVolChangeOpen(google.protobuf.BoolValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasHasVolChangeOpen &&
              result.hasVolChangeOpen_ != global::google.protobuf.BoolValue.DefaultInstance) {
            result.hasVolChangeOpen_ = global::google.protobuf.BoolValue.CreateBuilder(result.hasVolChangeOpen_).MergeFrom(value).BuildPartial();
          } else {
            result.hasVolChangeOpen_ = value;
          }
          result.hasHasVolChangeOpen = true;
          return this;
        }
        /// <summary>
        /// Clears both the presence flag and the stored BoolValue in one call.
        /// </summary>
        public Builder ClearHasVolChangeOpen() {
          PrepareBuilder();
          result.hasHasVolChangeOpen = false;
          result.hasVolChangeOpen_ = null;
          return this;
        }
        #endregion
        #region MultTemp
        /// <summary>
        /// Presence flag for the nested TProtoMultTemp message.
        /// </summary>
        public bool HasMultTemp {
          get { return result.hasMultTemp; }
        }
        /// <summary>
        /// Unlike the wrapper fields above, this holds a project message, TProtoMultTemp, so
        /// merging it can combine several of its own fields.
        /// </summary>
        public global::SELNEVEX.TProtoMultTemp MultTemp {
          get { return result.MultTemp; }
          set { SetMultTemp(value); }
        }
        public Builder SetMultTemp(global::SELNEVEX.TProtoMultTemp value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasMultTemp = true;
          result.multTemp_ = value;
          return this;
        }
        /// <summary>
        /// Uses Build, so a TProtoMultTemp builder missing required fields would fail here, whereas
        /// the merge path below uses BuildPartial.
        /// </summary>
        public Builder SetMultTemp(global::SELNEVEX.TProtoMultTemp.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasMultTemp = true;
          result.multTemp_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Two cases: if MultTemp is present and not TProtoMultTemp.DefaultInstance, value is
        /// merged over it field by field through a temporary builder; otherwise value is stored
        /// directly.
        /// </summary>
        public Builder MergeMultTemp(global::SELNEVEX.TProtoMultTemp value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasMultTemp &&
              result.multTemp_ != global::SELNEVEX.TProtoMultTemp.DefaultInstance) {
            // Fields that value leaves unset keep the values the existing MultTemp already had.
            result.multTemp_ = global::SELNEVEX.TProtoMultTemp.CreateBuilder(result.multTemp_).MergeFrom(value).BuildPartial();
          } else {
            result.multTemp_ = value;
          }
          result.hasMultTemp = true;
          return this;
        }
        /// <summary>
        /// Drops the whole nested message; no part of the earlier MultTemp survives for a later
        /// merge.
        /// </summary>
        public Builder ClearMultTemp() {
          PrepareBuilder();
          result.hasMultTemp = false;
          result.multTemp_ = null;
          return this;
        }
        #endregion
        #region StepDelayTime
        /// <summary>
        /// Presence flag for StepDelayTime, a UInt32Value wrapper.
        /// </summary>
        public bool HasStepDelayTime {
          get { return result.hasStepDelayTime; }
        }
        public google.protobuf.UInt32Value StepDelayTime {
          get { return result.StepDelayTime; }
          set { SetStepDelayTime(value); }
        }
        /// <summary>
        /// Replaces any earlier delay message; the unsigned range of the wrapped value is enforced
        /// by the UInt32Value type, not by this method.
        /// </summary>
        public Builder SetStepDelayTime(google.protobuf.UInt32Value value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasStepDelayTime = true;
          result.stepDelayTime_ = value;
          return this;
        }
        public Builder SetStepDelayTime(google.protobuf.UInt32Value.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasStepDelayTime = true;
          result.stepDelayTime_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Example: with StepDelayTime holding 500, merging a UInt32Value of 200 takes the builder
        /// branch and leaves 200. With the field unset, the given message is stored unchanged.
        /// </summary>
        public Builder MergeStepDelayTime(google.protobuf.UInt32Value value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasStepDelayTime &&
              result.stepDelayTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.stepDelayTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.stepDelayTime_).MergeFrom(value).BuildPartial();
          } else {
            result.stepDelayTime_ = value;
          }
          result.hasStepDelayTime = true;
          return this;
        }
        /// <summary>
        /// After clearing, HasStepDelayTime is false and the next merge stores its argument as
        /// given.
        /// </summary>
        public Builder ClearStepDelayTime() {
          PrepareBuilder();
          result.hasStepDelayTime = false;
          result.stepDelayTime_ = null;
          return this;
        }
        #endregion
        #region ResumeDelayTime
        /// <summary>
        /// Flag for ResumeDelayTime, kept apart from StepDelayTime's.
        /// </summary>
        public bool HasResumeDelayTime {
          get { return result.hasResumeDelayTime; }
        }
        public google.protobuf.UInt32Value ResumeDelayTime {
          get { return result.ResumeDelayTime; }
          set { SetResumeDelayTime(value); }
        }
        public Builder SetResumeDelayTime(google.protobuf.UInt32Value value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasResumeDelayTime = true;
          result.resumeDelayTime_ = value;
          return this;
        }
        /// <summary>
        /// Captures builderForValue.Build() once, so the builder can be reused afterwards without
        /// changing the stored value.
        /// </summary>
        public Builder SetResumeDelayTime(google.protobuf.UInt32Value.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasResumeDelayTime = true;
          result.resumeDelayTime_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same UInt32Value merge rule as StepDelayTime: combine when a real value is present,
        /// store directly otherwise.
        /// </summary>
        public Builder MergeResumeDelayTime(google.protobuf.UInt32Value value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasResumeDelayTime &&
              result.resumeDelayTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.resumeDelayTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.resumeDelayTime_).MergeFrom(value).BuildPartial();
          } else {
            result.resumeDelayTime_ = value;
          }
          result.hasResumeDelayTime = true;
          return this;
        }
        /// <summary>
        /// Resets only ResumeDelayTime.
        /// </summary>
        public Builder ClearResumeDelayTime() {
          PrepareBuilder();
          result.hasResumeDelayTime = false;
          result.resumeDelayTime_ = null;
          return this;
        }
        #endregion
        #region AuxTempUpper
        /// <summary>
        /// Presence flag for AuxTempUpper, read from result.
        /// </summary>
        public bool HasAuxTempUpper {
          get { return result.hasAuxTempUpper; }
        }
        public google.protobuf.FloatValue AuxTempUpper {
          get { return result.AuxTempUpper; }
          set { SetAuxTempUpper(value); }
        }
        public Builder SetAuxTempUpper(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAuxTempUpper = true;
          result.auxTempUpper_ = value;
          return this;
        }
        /// <summary>
        /// Same builder overload pattern: null check, PrepareBuilder, flag, then Build.
        /// </summary>
        public Builder SetAuxTempUpper(google.protobuf.FloatValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAuxTempUpper = true;
          result.auxTempUpper_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Merge is chosen by the flag plus a DefaultInstance check; holding the shared default
        /// counts the same as unset here.
        /// </summary>
        public Builder MergeAuxTempUpper(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAuxTempUpper &&
              result.auxTempUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxTempUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxTempUpper_).MergeFrom(value).BuildPartial();
          } else {
            result.auxTempUpper_ = value;
          }
          result.hasAuxTempUpper = true;
          return this;
        }
        public Builder ClearAuxTempUpper() {
          PrepareBuilder();
          result.hasAuxTempUpper = false;
          result.auxTempUpper_ = null;
          return this;
        }
        #endregion
        #region AuxTempLower
        /// <summary>
        /// AuxTempLower has its own flag; this builder never checks it against AuxTempUpper.
        /// </summary>
        public bool HasAuxTempLower {
          get { return result.hasAuxTempLower; }
        }
        public google.protobuf.FloatValue AuxTempLower {
          get { return result.AuxTempLower; }
          set { SetAuxTempLower(value); }
        }
        public Builder SetAuxTempLower(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAuxTempLower = true;
          result.auxTempLower_ = value;
          return this;
        }
        public Builder SetAuxTempLower(google.protobuf.FloatValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAuxTempLower = true;
          result.auxTempLower_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Stores value directly when AuxTempLower is unset, otherwise merges it into the current
        /// FloatValue with BuildPartial.
        /// </summary>
        public Builder MergeAuxTempLower(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAuxTempLower &&
              result.auxTempLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxTempLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxTempLower_).MergeFrom(value).BuildPartial();
          } else {
            result.auxTempLower_ = value;
          }
          result.hasAuxTempLower = true;
          return this;
        }
        /// <summary>
        /// Clears the flag and the stored reference for AuxTempLower only.
        /// </summary>
        public Builder ClearAuxTempLower() {
          PrepareBuilder();
          result.hasAuxTempLower = false;
          result.auxTempLower_ = null;
          return this;
        }
        #endregion
        #region AuxVolUpper
        /// <summary>
        /// Presence flag for AuxVolUpper.
        /// </summary>
        public bool HasAuxVolUpper {
          get { return result.hasAuxVolUpper; }
        }
        public google.protobuf.FloatValue AuxVolUpper {
          get { return result.AuxVolUpper; }
          set { SetAuxVolUpper(value); }
        }
        public Builder SetAuxVolUpper(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAuxVolUpper = true;
          result.auxVolUpper_ = value;
          return this;
        }
        public Builder SetAuxVolUpper(google.protobuf.FloatValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAuxVolUpper = true;
          result.auxVolUpper_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Example: with AuxVolUpper holding 4.2, merging a FloatValue of 3.9 leaves 3.9. After
        /// ClearAuxVolUpper, the same call stores the given message as is.
        /// </summary>
        public Builder MergeAuxVolUpper(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAuxVolUpper &&
              result.auxVolUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxVolUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxVolUpper_).MergeFrom(value).BuildPartial();
          } else {
            result.auxVolUpper_ = value;
          }
          result.hasAuxVolUpper = true;
          return this;
        }
        public Builder ClearAuxVolUpper() {
          PrepareBuilder();
          result.hasAuxVolUpper = false;
          result.auxVolUpper_ = null;
          return this;
        }
        #endregion
        #region AuxVolLower
        /// <summary>
        /// Presence flag for AuxVolLower, kept apart from AuxVolUpper's.
        /// </summary>
        public bool HasAuxVolLower {
          get { return result.hasAuxVolLower; }
        }
        public google.protobuf.FloatValue AuxVolLower {
          get { return result.AuxVolLower; }
          set { SetAuxVolLower(value); }
        }
        public Builder SetAuxVolLower(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAuxVolLower = true;
          result.auxVolLower_ = value;
          return this;
        }
        public Builder SetAuxVolLower(google.protobuf.FloatValue.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasAuxVolLower = true;
          result.auxVolLower_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// As with the other float fields, the flag ends true after any merge that passes the null
        /// check.
        /// </summary>
        public Builder MergeAuxVolLower(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasAuxVolLower &&
              result.auxVolLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxVolLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxVolLower_).MergeFrom(value).BuildPartial();
          } else {
            result.auxVolLower_ = value;
          }
          result.hasAuxVolLower = true;
          return this;
        }
        /// <summary>
        /// Resets AuxVolLower so that HasAuxVolLower reports false.
        /// </summary>
        public Builder ClearAuxVolLower() {
          PrepareBuilder();
          result.hasAuxVolLower = false;
          result.auxVolLower_ = null;
          return this;
        }
        #endregion
        #region AuxPressUpper
        /// <summary>
        /// Presence flag for AuxPressUpper, read from result like the others.
        /// </summary>
        public bool HasAuxPressUpper {
          get { return result.hasAuxPressUpper; }
        }
        public google.protobuf.FloatValue AuxPressUpper {
          get { return result.AuxPressUpper; }
          set { SetAuxPressUpper(value); }
        }
        /// <summary>
        /// Replaces any earlier AuxPressUpper and marks it present; null is rejected before
        /// PrepareBuilder runs.
        /// </summary>
        public Builder SetAuxPressUpper(google.protobuf.FloatValue value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasAuxPressUpper = true;
          result.auxPressUpper_ = value;
          return this;
        }
        #endregion
      }
    }
}
