/*
 * Chained setters, merge and clear operations on TProtoStepProtect.Builder for the step-protection
 * settings: pressure bounds, trend and temperature spreads, vacuum, release and hold targets and
 * timers, delay times, and two float lists of temperature limits. Every mutator calls
 * PrepareBuilder first and then writes straight into the result message held by the builder. Each
 * optional wrapped value is paired with a has-flag: Set and Merge raise it, and Clear lowers it
 * and nulls the field. Plain getters read result without preparing it, but the list accessors
 * return the prepared result's own list. Every mutator returns the same builder, so calls can be
 * chained.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {
  #region message TProtoStepProtect
  /// <summary>
  /// 步骤保护
  /// </summary>
  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {

      /// <summary>
      /// 气压模块反馈压力上限，单位 hPa
      /// </summary>
      public Builder SetAuxPressUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        // Takes a builder rather than a finished FloatValue. A null builder is rejected before
        // result is touched, so a failed call leaves the has-flag and the stored bound as they
        // were.
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        // Must run before any write to result. Every mutator in this class calls it first, while
        // plain getters such as HasAuxPressLower skip it.
        PrepareBuilder();
        result.hasAuxPressUpper = true;
        // The builder is turned into a message with Build here, and result keeps that message
        // rather than the builder.
        result.auxPressUpper_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value with the upper bound already stored instead of replacing it outright. When
      /// nothing usable is stored, the incoming message is kept as it is.
      /// </summary>
      public Builder MergeAuxPressUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both conditions must hold for a real merge: the flag must be set and the stored message
        // must not be the shared DefaultInstance. An unset field or one holding the default simply
        // takes value.
        if (result.hasAuxPressUpper &&
            result.auxPressUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // Builds a new message from the stored one with value merged on top. BuildPartial
            // skips the initialization check that Build would make. Example: stored 1100 merged
            // with incoming 1050 ends as 1050, because a value set in the incoming message
            // replaces the stored one.
            result.auxPressUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxPressUpper_).MergeFrom(value).BuildPartial();
        } else {
          result.auxPressUpper_ = value;
        }
        // Raised on both paths, so after any successful merge HasAuxPressUpper reads true.
        result.hasAuxPressUpper = true;
        return this;
      }
      /// <summary>
      /// Lowers the flag and drops the reference together, so HasAuxPressUpper reads false until
      /// the next Set or Merge.
      /// </summary>
      public Builder ClearAuxPressUpper() {
        PrepareBuilder();
        result.hasAuxPressUpper = false;
        result.auxPressUpper_ = null;
        return this;
      }

      /// <summary>
      /// 气压模块反馈压力下限，单位 hPa
      /// </summary>
      public bool HasAuxPressLower {
        // Reports only the flag. A lower bound of 0 still counts as present once it has been set.
        get { return result.hasAuxPressLower; }
      }
      public global::google.protobuf.FloatValue AuxPressLower {
        // Reads through result's property rather than the backing field, so callers see whatever
        // result returns for this field, including when it is unset.
        get { return result.AuxPressLower; }
        // Assigning through the property goes to SetAuxPressLower, so assigning null throws here
        // as well.
        set { SetAuxPressLower(value); }
      }
      /// <summary>
      /// Stores the given message itself, with no merging. Any earlier lower bound is discarded.
      /// </summary>
      public Builder SetAuxPressLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxPressLower = true;
        result.auxPressLower_ = value;
        return this;
      }
      /// <summary>
      /// Same as the message overload, but the builder's Build output becomes the stored value.
      /// </summary>
      public Builder SetAuxPressLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxPressLower = true;
        result.auxPressLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAuxPressLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when a non-default lower bound is already present. Otherwise value is stored
        // directly.
        if (result.hasAuxPressLower &&
            result.auxPressLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxPressLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxPressLower_).MergeFrom(value).BuildPartial();
        } else {
          result.auxPressLower_ = value;
        }
        result.hasAuxPressLower = true;
        return this;
      }
      /// <summary>
      /// After this call the field is both unflagged and null, the same state as a builder that
      /// never set it.
      /// </summary>
      public Builder ClearAuxPressLower() {
        PrepareBuilder();
        result.hasAuxPressLower = false;
        result.auxPressLower_ = null;
        return this;
      }

      /// <summary>
      /// 辅助组件趋势检查最大最小值差值，单位 hPa
      /// </summary>
      public bool HasAuxMaxMinVol {
        // True after SetAuxMaxMinVol or MergeAuxMaxMinVol, and false again after
        // ClearAuxMaxMinVol.
        get { return result.hasAuxMaxMinVol; }
      }
      public global::google.protobuf.FloatValue AuxMaxMinVol {
        get { return result.AuxMaxMinVol; }
        set { SetAuxMaxMinVol(value); }
      }
      /// <summary>
      /// Replaces the stored spread outright. Use MergeAuxMaxMinVol to combine with an existing
      /// value instead.
      /// </summary>
      public Builder SetAuxMaxMinVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxMaxMinVol = true;
        result.auxMaxMinVol_ = value;
        return this;
      }
      public Builder SetAuxMaxMinVol(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxMaxMinVol = true;
        result.auxMaxMinVol_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// With no spread stored, or only DefaultInstance, value is taken as is. Otherwise the stored
      /// copy is merged with value, so a stored 5.0 merged with 3.0 becomes 3.0.
      /// </summary>
      public Builder MergeAuxMaxMinVol(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxMaxMinVol &&
            result.auxMaxMinVol_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxMaxMinVol_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxMaxMinVol_).MergeFrom(value).BuildPartial();
        } else {
          result.auxMaxMinVol_ = value;
        }
        result.hasAuxMaxMinVol = true;
        return this;
      }
      /// <summary>
      /// Resets the spread so that HasAuxMaxMinVol reads false.
      /// </summary>
      public Builder ClearAuxMaxMinVol() {
        PrepareBuilder();
        result.hasAuxMaxMinVol = false;
        result.auxMaxMinVol_ = null;
        return this;
      }

      /// <summary>
      /// 提起或充气时，主路冲气开始后保持时间(秒), 0 不保持, 0xFFFFFFFF 不保持
      /// </summary>
      public bool HasMainAuxDelayTime {
        // Reflects only whether a delay has been supplied, not what it is. A delay of 0 still
        // reads true here.
        get { return result.hasMainAuxDelayTime; }
      }
      public global::google.protobuf.UInt32Value MainAuxDelayTime {
        get { return result.MainAuxDelayTime; }
        set { SetMainAuxDelayTime(value); }
      }
      /// <summary>
      /// Stores the UInt32Value as given. No range check is made, so any 32-bit unsigned delay is
      /// accepted.
      /// </summary>
      public Builder SetMainAuxDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMainAuxDelayTime = true;
        result.mainAuxDelayTime_ = value;
        return this;
      }
      public Builder SetMainAuxDelayTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMainAuxDelayTime = true;
        result.mainAuxDelayTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: a stored delay of 5 merged with an incoming 10 becomes 10. With no stored delay,
      /// the incoming message is kept unchanged.
      /// </summary>
      public Builder MergeMainAuxDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMainAuxDelayTime &&
            result.mainAuxDelayTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.mainAuxDelayTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.mainAuxDelayTime_).MergeFrom(value).BuildPartial();
        } else {
          result.mainAuxDelayTime_ = value;
        }
        result.hasMainAuxDelayTime = true;
        return this;
      }
      /// <summary>
      /// Clears the flag and the reference together.
      /// </summary>
      public Builder ClearMainAuxDelayTime() {
        PrepareBuilder();
        result.hasMainAuxDelayTime = false;
        result.mainAuxDelayTime_ = null;
        return this;
      }

      /// <summary>
      /// 气压模块温度保护采集温度的最大最小之差，单位 摄氏度
      /// </summary>
      public bool HasAuxTempRiseSud {
        // Flag for the temperature spread. It is independent of the pressure flags above, so each
        // field can be set or cleared on its own.
        get { return result.hasAuxTempRiseSud; }
      }
      public global::google.protobuf.FloatValue AuxTempRiseSud {
        get { return result.AuxTempRiseSud; }
        set { SetAuxTempRiseSud(value); }
      }
      /// <summary>
      /// Replaces any earlier spread with this exact message.
      /// </summary>
      public Builder SetAuxTempRiseSud(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAuxTempRiseSud = true;
        result.auxTempRiseSud_ = value;
        return this;
      }
      public Builder SetAuxTempRiseSud(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAuxTempRiseSud = true;
        result.auxTempRiseSud_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The merge path applies only when a non-default spread is already present. Otherwise value
      /// is stored directly and the flag is raised.
      /// </summary>
      public Builder MergeAuxTempRiseSud(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAuxTempRiseSud &&
            result.auxTempRiseSud_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.auxTempRiseSud_ = global::google.protobuf.FloatValue.CreateBuilder(result.auxTempRiseSud_).MergeFrom(value).BuildPartial();
        } else {
          result.auxTempRiseSud_ = value;
        }
        result.hasAuxTempRiseSud = true;
        return this;
      }
      /// <summary>
      /// Leaves the temperature spread unset.
      /// </summary>
      public Builder ClearAuxTempRiseSud() {
        PrepareBuilder();
        result.hasAuxTempRiseSud = false;
        result.auxTempRiseSud_ = null;
        return this;
      }

      /// <summary>
      /// 抽真空气压模块的漏率检查：压力值，单位 hPa，负值
      /// </summary>
      public bool HasVacuumLeakRate {
        // Becomes true once a leak-rate pressure has been set. Its timer, VacuumLeakRateTime, has
        // its own separate flag.
        get { return result.hasVacuumLeakRate; }
      }
      public global::google.protobuf.FloatValue VacuumLeakRate {
        get { return result.VacuumLeakRate; }
        set { SetVacuumLeakRate(value); }
      }
      /// <summary>
      /// No sign check is made here, so a positive pressure is stored as given.
      /// </summary>
      public Builder SetVacuumLeakRate(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVacuumLeakRate = true;
        result.vacuumLeakRate_ = value;
        return this;
      }
      public Builder SetVacuumLeakRate(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVacuumLeakRate = true;
        result.vacuumLeakRate_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A stored DefaultInstance is treated like an unset field and is simply replaced by value.
      /// </summary>
      public Builder MergeVacuumLeakRate(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVacuumLeakRate &&
            result.vacuumLeakRate_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.vacuumLeakRate_ = global::google.protobuf.FloatValue.CreateBuilder(result.vacuumLeakRate_).MergeFrom(value).BuildPartial();
        } else {
          result.vacuumLeakRate_ = value;
        }
        result.hasVacuumLeakRate = true;
        return this;
      }
      /// <summary>
      /// Clears only the pressure. VacuumLeakRateTime keeps whatever it holds.
      /// </summary>
      public Builder ClearVacuumLeakRate() {
        PrepareBuilder();
        result.hasVacuumLeakRate = false;
        result.vacuumLeakRate_ = null;
        return this;
      }

      /// <summary>
      /// 抽真空气压模块的漏率检查：计时，单位 秒
      /// </summary>
      public bool HasVacuumLeakRateTime {
        // Tracks the leak-check timer separately from the leak-rate pressure, so either can be
        // present without the other.
        get { return result.hasVacuumLeakRateTime; }
      }
      public global::google.protobuf.UInt32Value VacuumLeakRateTime {
        get { return result.VacuumLeakRateTime; }
        set { SetVacuumLeakRateTime(value); }
      }
      /// <summary>
      /// Stores the timer message as given, replacing any earlier one.
      /// </summary>
      public Builder SetVacuumLeakRateTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVacuumLeakRateTime = true;
        result.vacuumLeakRateTime_ = value;
        return this;
      }
      public Builder SetVacuumLeakRateTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVacuumLeakRateTime = true;
        result.vacuumLeakRateTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: a stored timer of 30 merged with 60 becomes 60. If no timer is stored yet, 60 is
      /// simply stored.
      /// </summary>
      public Builder MergeVacuumLeakRateTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVacuumLeakRateTime &&
            result.vacuumLeakRateTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.vacuumLeakRateTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.vacuumLeakRateTime_).MergeFrom(value).BuildPartial();
        } else {
          result.vacuumLeakRateTime_ = value;
        }
        result.hasVacuumLeakRateTime = true;
        return this;
      }
      /// <summary>
      /// Resets only the leak-check timer.
      /// </summary>
      public Builder ClearVacuumLeakRateTime() {
        PrepareBuilder();
        result.hasVacuumLeakRateTime = false;
        result.vacuumLeakRateTime_ = null;
        return this;
      }

      /// <summary>
      /// 抽真空气压检测：目标压力值，单位 hPa，负值
      /// </summary>
      public bool HasVacuumValue {
        // True once a target vacuum pressure has been set through Set or Merge.
        get { return result.hasVacuumValue; }
      }
      public global::google.protobuf.FloatValue VacuumValue {
        get { return result.VacuumValue; }
        set { SetVacuumValue(value); }
      }
      /// <summary>
      /// Like the leak rate, the sign is not checked, so the value is stored exactly as passed.
      /// </summary>
      public Builder SetVacuumValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVacuumValue = true;
        result.vacuumValue_ = value;
        return this;
      }
      public Builder SetVacuumValue(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVacuumValue = true;
        result.vacuumValue_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default target. Otherwise it stores value as the new target.
      /// </summary>
      public Builder MergeVacuumValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVacuumValue &&
            result.vacuumValue_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.vacuumValue_ = global::google.protobuf.FloatValue.CreateBuilder(result.vacuumValue_).MergeFrom(value).BuildPartial();
        } else {
          result.vacuumValue_ = value;
        }
        result.hasVacuumValue = true;
        return this;
      }
      /// <summary>
      /// Drops the vacuum target and lowers its flag.
      /// </summary>
      public Builder ClearVacuumValue() {
        PrepareBuilder();
        result.hasVacuumValue = false;
        result.vacuumValue_ = null;
        return this;
      }

      /// <summary>
      /// 抽真空气压检测：超时时间，单位 秒
      /// </summary>
      public bool HasVacuumTime {
        // Flag for the vacuum timeout.
        get { return result.hasVacuumTime; }
      }
      /// <summary>
      /// Unlike the other timers in this builder, this one is a FloatValue, so a fractional timeout
      /// such as 2.5 can be stored.
      /// </summary>
      public global::google.protobuf.FloatValue VacuumTime {
        get { return result.VacuumTime; }
        set { SetVacuumTime(value); }
      }
      /// <summary>
      /// Replaces any earlier timeout with this message.
      /// </summary>
      public Builder SetVacuumTime(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasVacuumTime = true;
        result.vacuumTime_ = value;
        return this;
      }
      public Builder SetVacuumTime(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVacuumTime = true;
        result.vacuumTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: a stored 10.0 merged with 12.5 becomes 12.5. If nothing is stored, 12.5 is kept
      /// directly.
      /// </summary>
      public Builder MergeVacuumTime(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasVacuumTime &&
            result.vacuumTime_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.vacuumTime_ = global::google.protobuf.FloatValue.CreateBuilder(result.vacuumTime_).MergeFrom(value).BuildPartial();
        } else {
          result.vacuumTime_ = value;
        }
        result.hasVacuumTime = true;
        return this;
      }
      /// <summary>
      /// Resets the timeout to unset.
      /// </summary>
      public Builder ClearVacuumTime() {
        PrepareBuilder();
        result.hasVacuumTime = false;
        result.vacuumTime_ = null;
        return this;
      }

      /// <summary>
      /// 放气压力目标值，负值，单位 hPa
      /// </summary>
      public bool HasReleaseValue {
        // True once a release target has been set.
        get { return result.hasReleaseValue; }
      }
      public global::google.protobuf.FloatValue ReleaseValue {
        get { return result.ReleaseValue; }
        set { SetReleaseValue(value); }
      }
      /// <summary>
      /// Stores the release target without any sign or range check.
      /// </summary>
      public Builder SetReleaseValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReleaseValue = true;
        result.releaseValue_ = value;
        return this;
      }
      public Builder SetReleaseValue(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReleaseValue = true;
        result.releaseValue_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Standard merge: it combines with a stored non-default target or otherwise adopts value.
      /// </summary>
      public Builder MergeReleaseValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasReleaseValue &&
            result.releaseValue_ != global::google.protobuf.FloatValue.DefaultInstance) {
            result.releaseValue_ = global::google.protobuf.FloatValue.CreateBuilder(result.releaseValue_).MergeFrom(value).BuildPartial();
        } else {
          result.releaseValue_ = value;
        }
        result.hasReleaseValue = true;
        return this;
      }
      /// <summary>
      /// Clears only the release target. ReleaseTime has its own flag and is left alone.
      /// </summary>
      public Builder ClearReleaseValue() {
        PrepareBuilder();
        result.hasReleaseValue = false;
        result.releaseValue_ = null;
        return this;
      }

      /// <summary>
      /// 抽真空保真空计时 单位 秒
      /// </summary>
      public bool HasReleaseTime {
        // Flag for ReleaseTime, which is a UInt32Value even though ReleaseValue beside it is a
        // float.
        get { return result.hasReleaseTime; }
      }
      public global::google.protobuf.UInt32Value ReleaseTime {
        get { return result.ReleaseTime; }
        set { SetReleaseTime(value); }
      }
      /// <summary>
      /// Stores the timer message itself, replacing the previous one.
      /// </summary>
      public Builder SetReleaseTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReleaseTime = true;
        result.releaseTime_ = value;
        return this;
      }
      public Builder SetReleaseTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReleaseTime = true;
        result.releaseTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into a stored non-default timer, so a stored 20 merged with 45 becomes 45.
      /// </summary>
      public Builder MergeReleaseTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasReleaseTime &&
            result.releaseTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.releaseTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.releaseTime_).MergeFrom(value).BuildPartial();
        } else {
          result.releaseTime_ = value;
        }
        result.hasReleaseTime = true;
        return this;
      }
      /// <summary>
      /// Lowers the flag and nulls the field.
      /// </summary>
      public Builder ClearReleaseTime() {
        PrepareBuilder();
        result.hasReleaseTime = false;
        result.releaseTime_ = null;
        return this;
      }

      /// <summary>
      /// 保压时主路放气阀开启延时，单位 秒, 0 概念不保持, 0xFFFFFFFF 表示概念无效
      /// </summary>
      public bool HasHoldAirDelayTime {
        // True once a delay has been supplied through Set or Merge.
        get { return result.hasHoldAirDelayTime; }
      }
      public global::google.protobuf.UInt32Value HoldAirDelayTime {
        get { return result.HoldAirDelayTime; }
        set { SetHoldAirDelayTime(value); }
      }
      /// <summary>
      /// Accepts any unsigned 32-bit delay. Nothing here treats special values differently; they
      /// are stored like any other.
      /// </summary>
      public Builder SetHoldAirDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHoldAirDelayTime = true;
        result.holdAirDelayTime_ = value;
        return this;
      }
      public Builder SetHoldAirDelayTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasHoldAirDelayTime = true;
        result.holdAirDelayTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default delay. Otherwise it adopts value.
      /// </summary>
      public Builder MergeHoldAirDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasHoldAirDelayTime &&
            result.holdAirDelayTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.holdAirDelayTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.holdAirDelayTime_).MergeFrom(value).BuildPartial();
        } else {
          result.holdAirDelayTime_ = value;
        }
        result.hasHoldAirDelayTime = true;
        return this;
      }
      /// <summary>
      /// Returns the hold delay to unset.
      /// </summary>
      public Builder ClearHoldAirDelayTime() {
        PrepareBuilder();
        result.hasHoldAirDelayTime = false;
        result.holdAirDelayTime_ = null;
        return this;
      }

      /// <summary>
      /// 保压计时 单位 秒
      /// </summary>
      public bool HasSteadyPressTime {
        // Reports whether a hold timer has been set.
        get { return result.hasSteadyPressTime; }
      }
      public global::google.protobuf.UInt32Value SteadyPressTime {
        get { return result.SteadyPressTime; }
        set { SetSteadyPressTime(value); }
      }
      /// <summary>
      /// Replaces the hold timer with this message.
      /// </summary>
      public Builder SetSteadyPressTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSteadyPressTime = true;
        result.steadyPressTime_ = value;
        return this;
      }
      public Builder SetSteadyPressTime(global::google.protobuf.UInt32Value.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSteadyPressTime = true;
        result.steadyPressTime_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Example: a stored 120 merged with 90 becomes 90. With no stored timer, 90 is stored
      /// directly.
      /// </summary>
      public Builder MergeSteadyPressTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSteadyPressTime &&
            result.steadyPressTime_ != global::google.protobuf.UInt32Value.DefaultInstance) {
            result.steadyPressTime_ = global::google.protobuf.UInt32Value.CreateBuilder(result.steadyPressTime_).MergeFrom(value).BuildPartial();
        } else {
          result.steadyPressTime_ = value;
        }
        result.hasSteadyPressTime = true;
        return this;
      }
      /// <summary>
      /// Leaves the hold timer unset.
      /// </summary>
      public Builder ClearSteadyPressTime() {
        PrepareBuilder();
        result.hasSteadyPressTime = false;
        result.steadyPressTime_ = null;
        return this;
      }

      /// <summary>
      /// 抽真空过程温度区间限制，上限，tMax
      /// </summary>
      public pbc::IPopsicleList<float> LeadTempUpperList {
        // Calls PrepareBuilder and returns the list inside the prepared result. An Add or Clear
        // made through the returned list changes the message under construction directly.
        get { return PrepareBuilder().leadTempUpper_; }
      }
      public int LeadTempUpperCount {
        // Reads result without PrepareBuilder, like the other getters.
        get { return result.LeadTempUpperCount; }
      }
      /// <summary>
      /// index must lie between 0 and LeadTempUpperCount minus 1.
      /// </summary>
      public float GetLeadTempUpper(int index) {
        return result.GetLeadTempUpper(index);
      }
      /// <summary>
      /// Overwrites an existing entry and cannot append, so index must already exist. Example: with
      /// [80, 90], SetLeadTempUpper(1, 95) gives [80, 95].
      /// </summary>
      public Builder SetLeadTempUpper(int index, float value) {
        PrepareBuilder();
        result.leadTempUpper_[index] = value;
        return this;
      }
      /// <summary>
      /// Appends one limit after the existing entries.
      /// </summary>
      public Builder AddLeadTempUpper(float value) {
        PrepareBuilder();
        result.leadTempUpper_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends each element of values in order, so [80] plus {85, 90} gives [80, 85, 90].
      /// </summary>
      public Builder AddRangeLeadTempUpper(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.leadTempUpper_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list. Repeated fields have no has-flag, so there is nothing else to reset.
      /// </summary>
      public Builder ClearLeadTempUpper() {
        PrepareBuilder();
        result.leadTempUpper_.Clear();
        return this;
      }

      /// <summary>
      /// 抽真空过程温度区间限制，下限，tMin
      /// </summary>
      public pbc::IPopsicleList<float> LeadTempLowerList {
        // The lower-limit list is kept separately from the upper one. Nothing in this builder
        // pairs entries by index or checks that both lists have the same length.
        get { return PrepareBuilder().leadTempLower_; }
      }
      public int LeadTempLowerCount {
        get { return result.LeadTempLowerCount; }
      }
      public float GetLeadTempLower(int index) {
        return result.GetLeadTempLower(index);
      }
      /// <summary>
      /// Replaces an existing lower limit in place. Use AddLeadTempLower to grow the list.
      /// </summary>
      public Builder SetLeadTempLower(int index, float value) {
        PrepareBuilder();
        result.leadTempLower_[index] = value;
        return this;
      }
      public Builder AddLeadTempLower(float value) {
        PrepareBuilder();
        result.leadTempLower_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends values after the current entries without removing anything already there.
      /// </summary>
      public Builder AddRangeLeadTempLower(scg::IEnumerable<float> values) {
        PrepareBuilder();
        result.leadTempLower_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears the lower list only. LeadTempUpperList keeps its entries.
      /// </summary>
      public Builder ClearLeadTempLower() {
        PrepareBuilder();
        result.leadTempLower_.Clear();
        return this;
      }

      /// <summary>
      /// 保压充气时主路进气阀开启延时，单位 秒, 0 表示不保持, 0xFFFFFFFF 表示概念无效
      /// </summary>
      public bool HasAirPressDelayTime {
        // Flag for the inlet-valve delay, separate from HoldAirDelayTime.
        get { return result.hasAirPressDelayTime; }
      }
      public global::google.protobuf.UInt32Value AirPressDelayTime {
        get { return result.AirPressDelayTime; }
        set { SetAirPressDelayTime(value); }
      }
      /// <summary>
      /// Stores the delay message as given and raises its flag, like the other message setters
      /// here.
      /// </summary>
      public Builder SetAirPressDelayTime(global::google.protobuf.UInt32Value value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAirPressDelayTime = true;
        result.airPressDelayTime_ = value;
        return this;
      }
    }
    #endregion

  }
}
