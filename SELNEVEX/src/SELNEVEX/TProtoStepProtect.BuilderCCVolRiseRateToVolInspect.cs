/*
 * Adds to the Builder nested in TProtoStepProtect the accessors for fields 1 through 16 of that
 * message: lists of speed settings, lists of bias deviations, lists of unsigned counts, and
 * wrapped float and double values. Each method reads from or writes into the builder's result
 * message rather than a copy kept on the builder itself. Each mutator calls PrepareBuilder before
 * touching result, while the count, index and Has reads go to result directly. Singular wrapper
 * fields pair a stored value with a has-flag that Set and Merge raise and Clear lowers, and
 * mutators return the same builder so calls can be chained.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using System.Collections.Generic;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.DescriptorProtos;
using Google.ProtocolBuffers.Collections;
using pb = Google.ProtocolBuffers;
using pbc = Google.ProtocolBuffers.Collections;
using pbd = Google.ProtocolBuffers.Descriptors;
using scg = System.Collections.Generic;
namespace SELNEVEX {
  #region Messages
  public sealed partial class TProtoStepProtect : pb::GeneratedMessage<TProtoStepProtect, TProtoStepProtect.Builder>, ProtoInterface {
    #region Builder
    public sealed partial class Builder : pb::GeneratedBuilder<TProtoStepProtect, Builder> {

      // repeated .SELNEVEX.TProtoSpeedSetting cCVolRiseRate = 1;
      public pbc::IPopsicleList<global::SELNEVEX.TProtoSpeedSetting> CCVolRiseRateList {
        // Field 1. Unlike the read-only getters below, this goes through PrepareBuilder, because
        // the caller receives the live list and may add, remove or replace elements on it directly
        // instead of using the Add or Set methods.
        get { return PrepareBuilder().cCVolRiseRate_; }
      }
      public int CCVolRiseRateCount {
        // Read-only, so it skips PrepareBuilder and reports the current length of result's list;
        // after ClearCCVolRiseRate this is 0.
        get { return result.CCVolRiseRateCount; }
      }
      public global::SELNEVEX.TProtoSpeedSetting GetCCVolRiseRate(int index) {
        // Valid indexes run from 0 to CCVolRiseRateCount minus 1; the lookup is delegated to
        // result.
        return result.GetCCVolRiseRate(index);
      }
      public Builder SetCCVolRiseRate(int index, global::SELNEVEX.TProtoSpeedSetting value) {
        // The null check runs before PrepareBuilder, so a null argument throws without touching
        // the builder's state.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Overwrites an existing position only; the list does not grow here, so to append use
        // AddCCVolRiseRate. With three elements, index 2 replaces the last one and index 3 is past
        // the end.
        result.cCVolRiseRate_[index] = value;
        return this;
      }
      public Builder SetCCVolRiseRate(int index, global::SELNEVEX.TProtoSpeedSetting.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The builder is built at the moment of this call, and the resulting message is what gets
        // stored at index.
        result.cCVolRiseRate_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCCVolRiseRate(global::SELNEVEX.TProtoSpeedSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appends at the end, so the new element's index equals the count before the call: with
        // two elements it lands at index 2.
        result.cCVolRiseRate_.Add(value);
        return this;
      }
      public Builder AddCCVolRiseRate(global::SELNEVEX.TProtoSpeedSetting.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Same as the message overload, except the element is first produced by Build on the
        // supplied builder.
        result.cCVolRiseRate_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCCVolRiseRate(scg::IEnumerable<global::SELNEVEX.TProtoSpeedSetting> values) {
        PrepareBuilder();
        // Appends the whole sequence through the list's enumerable Add overload; existing elements
        // stay in front of the new ones.
        result.cCVolRiseRate_.Add(values);
        return this;
      }
      public Builder ClearCCVolRiseRate() {
        PrepareBuilder();
        // Empties the list in place; a later Count reads 0 and Add starts again at index 0.
        result.cCVolRiseRate_.Clear();
        return this;
      }
      
      // repeated .SELNEVEX.TProtoSpeedSetting dCVolDescendRate = 2;
      public pbc::IPopsicleList<global::SELNEVEX.TProtoSpeedSetting> DCVolDescendRateList {
        // Field 2, same shape as field 1 with the same element type. The list is handed out after
        // PrepareBuilder because the caller can mutate it without going through the methods below.
        get { return PrepareBuilder().dCVolDescendRate_; }
      }
      public int DCVolDescendRateCount {
        // Reads result without preparation; no state changes.
        get { return result.DCVolDescendRateCount; }
      }
      public global::SELNEVEX.TProtoSpeedSetting GetDCVolDescendRate(int index) {
        // Index must be below DCVolDescendRateCount.
        return result.GetDCVolDescendRate(index);
      }
      public Builder SetDCVolDescendRate(int index, global::SELNEVEX.TProtoSpeedSetting value) {
        // Rejects null before any change to the builder.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces one element; the count stays the same.
        result.dCVolDescendRate_[index] = value;
        return this;
      }
      public Builder SetDCVolDescendRate(int index, global::SELNEVEX.TProtoSpeedSetting.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the message produced by Build at call time.
        result.dCVolDescendRate_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddDCVolDescendRate(global::SELNEVEX.TProtoSpeedSetting value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Grows the list by one at its end.
        result.dCVolDescendRate_.Add(value);
        return this;
      }
      public Builder AddDCVolDescendRate(global::SELNEVEX.TProtoSpeedSetting.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds first, then appends the built message.
        result.dCVolDescendRate_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeDCVolDescendRate(scg::IEnumerable<global::SELNEVEX.TProtoSpeedSetting> values) {
        PrepareBuilder();
        // Adds every value of the sequence after the current last element.
        result.dCVolDescendRate_.Add(values);
        return this;
      }
      public Builder ClearDCVolDescendRate() {
        PrepareBuilder();
        // Removes all elements of field 2; fields 1 and 3 onward are unaffected.
        result.dCVolDescendRate_.Clear();
        return this;
      }
      
      // optional .google.protobuf.FloatValue curAbsSuperDiff = 3;
      public bool HasCurAbsSuperDiff {
        // Field 3 is a singular wrapper, so presence is tracked by this separate flag rather than
        // by the value. It is read straight from result.
        get { return result.hasCurAbsSuperDiff; }
      }
      public global::google.protobuf.FloatValue CurAbsSuperDiff {
        // Reads through result's property; writing goes through SetCurAbsSuperDiff, so assigning
        // null throws just as the method does.
        get { return result.CurAbsSuperDiff; }
        set { SetCurAbsSuperDiff(value); }
      }
      /// <summary>
      /// Replaces any earlier value outright, unlike MergeCurAbsSuperDiff, which combines with it.
      /// </summary>
      public Builder SetCurAbsSuperDiff(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The flag and the value are set together; HasCurAbsSuperDiff depends on the flag alone,
        // so setting only the value would leave the field reported as absent.
        result.hasCurAbsSuperDiff = true;
        result.curAbsSuperDiff_ = value;
        return this;
      }
      public Builder SetCurAbsSuperDiff(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurAbsSuperDiff = true;
        // The wrapper is built at call time and stored with the flag raised.
        result.curAbsSuperDiff_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines value into whatever field 3 already holds instead of replacing it.
      /// </summary>
      public Builder MergeCurAbsSuperDiff(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Only merges when the field is flagged present and not equal to
        // FloatValue.DefaultInstance; otherwise there is nothing meaningful to combine with.
        if (result.hasCurAbsSuperDiff &&
            result.curAbsSuperDiff_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // A builder seeded from the stored wrapper takes value through FloatValue's own
            // MergeFrom, and BuildPartial turns the combination back into the stored message.
            result.curAbsSuperDiff_ = global::google.protobuf.FloatValue.CreateBuilder(result.curAbsSuperDiff_).MergeFrom(value).BuildPartial();
        } else {
          // Taken on a fresh builder: with the flag false, MergeCurAbsSuperDiff(v) simply stores
          // v, exactly as SetCurAbsSuperDiff(v) would.
          result.curAbsSuperDiff_ = value;
        }
        // Raised after either branch, so the field always reads as present once a merge returns.
        result.hasCurAbsSuperDiff = true;
        return this;
      }
      public Builder ClearCurAbsSuperDiff() {
        PrepareBuilder();
        // Lowering the flag and nulling the value together leaves field 3 as if never set; a later
        // Merge then takes the plain store branch.
        result.hasCurAbsSuperDiff = false;
        result.curAbsSuperDiff_ = null;
        return this;
      }
      
      // optional .google.protobuf.FloatValue curPerSuperDiff = 4;
      public bool HasCurPerSuperDiff {
        // Field 4's presence flag, read from result without preparation.
        get { return result.hasCurPerSuperDiff; }
      }
      public global::google.protobuf.FloatValue CurPerSuperDiff {
        get { return result.CurPerSuperDiff; }
        // Setter delegates to SetCurPerSuperDiff, so null is rejected here too.
        set { SetCurPerSuperDiff(value); }
      }
      public Builder SetCurPerSuperDiff(global::google.protobuf.FloatValue value) {
        // Null check comes first so a failed call leaves the builder untouched.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCurPerSuperDiff = true;
        // Flag and value move together, keeping HasCurPerSuperDiff in step with what is stored.
        result.curPerSuperDiff_ = value;
        return this;
      }
      public Builder SetCurPerSuperDiff(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCurPerSuperDiff = true;
        // Stores the message that Build returns at this moment.
        result.curPerSuperDiff_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCurPerSuperDiff(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a present, non-default wrapper; any other state falls through to a
        // plain store.
        if (result.hasCurPerSuperDiff &&
            result.curPerSuperDiff_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // Existing wrapper is the base, value is merged over it via a builder and
            // BuildPartial.
            result.curPerSuperDiff_ = global::google.protobuf.FloatValue.CreateBuilder(result.curPerSuperDiff_).MergeFrom(value).BuildPartial();
        } else {
          // Example: after ClearCurPerSuperDiff the flag is false, so a merge lands here and
          // stores value unchanged.
          result.curPerSuperDiff_ = value;
        }
        // Present after either branch.
        result.hasCurPerSuperDiff = true;
        return this;
      }
      public Builder ClearCurPerSuperDiff() {
        PrepareBuilder();
        result.hasCurPerSuperDiff = false;
        // Resetting both halves returns field 4 to its unset state.
        result.curPerSuperDiff_ = null;
        return this;
      }
      
      // repeated .SELNEVEX.TProtoBiasDeviate volViasDeviate = 5;
      public pbc::IPopsicleList<global::SELNEVEX.TProtoBiasDeviate> VolViasDeviateList {
        // Field 5 holds bias-deviation messages; the list is returned after PrepareBuilder because
        // callers may change it in place.
        get { return PrepareBuilder().volViasDeviate_; }
      }
      public int VolViasDeviateCount {
        // Current element count of field 5, read without preparation.
        get { return result.VolViasDeviateCount; }
      }
      public global::SELNEVEX.TProtoBiasDeviate GetVolViasDeviate(int index) {
        // Index range is 0 to VolViasDeviateCount minus 1.
        return result.GetVolViasDeviate(index);
      }
      public Builder SetVolViasDeviate(int index, global::SELNEVEX.TProtoBiasDeviate value) {
        // Null is refused before the builder is prepared.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces in place; does not append.
        result.volViasDeviate_[index] = value;
        return this;
      }
      public Builder SetVolViasDeviate(int index, global::SELNEVEX.TProtoBiasDeviate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Build runs now and its message replaces the element.
        result.volViasDeviate_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddVolViasDeviate(global::SELNEVEX.TProtoBiasDeviate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // New element goes to the end, at index equal to the old count.
        result.volViasDeviate_.Add(value);
        return this;
      }
      public Builder AddVolViasDeviate(global::SELNEVEX.TProtoBiasDeviate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Appends the message built from builderForValue.
        result.volViasDeviate_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeVolViasDeviate(scg::IEnumerable<global::SELNEVEX.TProtoBiasDeviate> values) {
        PrepareBuilder();
        // Appends the whole sequence after the current elements.
        result.volViasDeviate_.Add(values);
        return this;
      }
      public Builder ClearVolViasDeviate() {
        PrepareBuilder();
        // Empties field 5 only.
        result.volViasDeviate_.Clear();
        return this;
      }
      
      // repeated uint32 volDescendErrorCount = 6;
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> VolDescendErrorCountList {
        // Field 6 holds uint values; the attribute above is needed because uint is not a
        // CLS-compliant type. The live list is returned after PrepareBuilder.
        get { return PrepareBuilder().volDescendErrorCount_; }
      }
      public int VolDescendErrorCountCount {
        // Returns int, so this member needs no CLSCompliant attribute.
        get { return result.VolDescendErrorCountCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetVolDescendErrorCount(int index) {
        // Index must be below VolDescendErrorCountCount.
        return result.GetVolDescendErrorCount(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVolDescendErrorCount(int index, uint value) {
        // No null check is needed because uint is a value type; every uint, 0 included, is a
        // storable element.
        PrepareBuilder();
        // Overwrites one count; the list length is unchanged.
        result.volDescendErrorCount_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddVolDescendErrorCount(uint value) {
        PrepareBuilder();
        // Appends one count at the end of field 6.
        result.volDescendErrorCount_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeVolDescendErrorCount(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        // Appends the whole sequence of counts after the existing ones.
        result.volDescendErrorCount_.Add(values);
        return this;
      }
      public Builder ClearVolDescendErrorCount() {
        PrepareBuilder();
        // Clears field 6; VolDescendErrorCountCount then reads 0.
        result.volDescendErrorCount_.Clear();
        return this;
      }
      
      // optional .google.protobuf.FloatValue volAbsSupperDiff = 7;
      public bool HasVolAbsSupperDiff {
        // Field 7's presence flag, tracked apart from the stored wrapper.
        get { return result.hasVolAbsSupperDiff; }
      }
      public global::google.protobuf.FloatValue VolAbsSupperDiff {
        get { return result.VolAbsSupperDiff; }
        // Assigning through the property runs the same null check as SetVolAbsSupperDiff.
        set { SetVolAbsSupperDiff(value); }
      }
      public Builder SetVolAbsSupperDiff(global::google.protobuf.FloatValue value) {
        // Throws on null before PrepareBuilder runs.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Sets the flag with the value so presence and content agree.
        result.hasVolAbsSupperDiff = true;
        result.volAbsSupperDiff_ = value;
        return this;
      }
      public Builder SetVolAbsSupperDiff(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolAbsSupperDiff = true;
        // The built wrapper replaces any earlier value.
        result.volAbsSupperDiff_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVolAbsSupperDiff(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Both conditions must hold to merge: the flag is raised and the stored wrapper is not
        // FloatValue.DefaultInstance.
        if (result.hasVolAbsSupperDiff &&
            result.volAbsSupperDiff_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // Combines existing and incoming wrappers through a FloatValue builder, finishing with
            // BuildPartial.
            result.volAbsSupperDiff_ = global::google.protobuf.FloatValue.CreateBuilder(result.volAbsSupperDiff_).MergeFrom(value).BuildPartial();
        } else {
          // Plain store when there is nothing to merge into.
          result.volAbsSupperDiff_ = value;
        }
        // Marks field 7 present whichever branch ran.
        result.hasVolAbsSupperDiff = true;
        return this;
      }
      public Builder ClearVolAbsSupperDiff() {
        PrepareBuilder();
        result.hasVolAbsSupperDiff = false;
        // Clearing nulls the value as well as the flag, so no old wrapper lingers behind a false
        // flag.
        result.volAbsSupperDiff_ = null;
        return this;
      }
      
      // optional .google.protobuf.FloatValue volPerSuperDiff = 8;
      public bool HasVolPerSuperDiff {
        // Field 8's presence flag.
        get { return result.hasVolPerSuperDiff; }
      }
      public global::google.protobuf.FloatValue VolPerSuperDiff {
        get { return result.VolPerSuperDiff; }
        // Setter routes through SetVolPerSuperDiff.
        set { SetVolPerSuperDiff(value); }
      }
      public Builder SetVolPerSuperDiff(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Flag and value are written together.
        result.hasVolPerSuperDiff = true;
        result.volPerSuperDiff_ = value;
        return this;
      }
      public Builder SetVolPerSuperDiff(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolPerSuperDiff = true;
        // The message from Build is stored and flagged present.
        result.volPerSuperDiff_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVolPerSuperDiff(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merge target must be present and differ from the default instance.
        if (result.hasVolPerSuperDiff &&
            result.volPerSuperDiff_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // Existing value is the base for merging value over it.
            result.volPerSuperDiff_ = global::google.protobuf.FloatValue.CreateBuilder(result.volPerSuperDiff_).MergeFrom(value).BuildPartial();
        } else {
          // Example: on a new builder this branch stores value as is.
          result.volPerSuperDiff_ = value;
        }
        // Field 8 reads as present after the merge.
        result.hasVolPerSuperDiff = true;
        return this;
      }
      public Builder ClearVolPerSuperDiff() {
        PrepareBuilder();
        result.hasVolPerSuperDiff = false;
        // Returns field 8 to unset.
        result.volPerSuperDiff_ = null;
        return this;
      }
      
      // repeated .SELNEVEX.TProtoBiasDeviate curBiasDeviate = 9;
      public pbc::IPopsicleList<global::SELNEVEX.TProtoBiasDeviate> CurBiasDeviateList {
        // Field 9, a second list of bias-deviation messages separate from field 5; returned live
        // after PrepareBuilder.
        get { return PrepareBuilder().curBiasDeviate_; }
      }
      public int CurBiasDeviateCount {
        // Element count of field 9 from result.
        get { return result.CurBiasDeviateCount; }
      }
      public global::SELNEVEX.TProtoBiasDeviate GetCurBiasDeviate(int index) {
        // Index must be below CurBiasDeviateCount.
        return result.GetCurBiasDeviate(index);
      }
      public Builder SetCurBiasDeviate(int index, global::SELNEVEX.TProtoBiasDeviate value) {
        // Null is refused before preparation.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Replaces the element at index without growing the list.
        result.curBiasDeviate_[index] = value;
        return this;
      }
      public Builder SetCurBiasDeviate(int index, global::SELNEVEX.TProtoBiasDeviate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Stores the built message at index.
        result.curBiasDeviate_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCurBiasDeviate(global::SELNEVEX.TProtoBiasDeviate value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Appends to the end of field 9.
        result.curBiasDeviate_.Add(value);
        return this;
      }
      public Builder AddCurBiasDeviate(global::SELNEVEX.TProtoBiasDeviate.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds, then appends.
        result.curBiasDeviate_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCurBiasDeviate(scg::IEnumerable<global::SELNEVEX.TProtoBiasDeviate> values) {
        PrepareBuilder();
        // Appends every element of the sequence.
        result.curBiasDeviate_.Add(values);
        return this;
      }
      public Builder ClearCurBiasDeviate() {
        PrepareBuilder();
        // Empties field 9; field 5 is unaffected.
        result.curBiasDeviate_.Clear();
        return this;
      }
      
      // repeated uint32 curRiseErrorCount = 10;
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> CurRiseErrorCountList {
        // Field 10, unsigned counts; not CLS-compliant because of uint. The list is returned after
        // PrepareBuilder so in-place changes are allowed.
        get { return PrepareBuilder().curRiseErrorCount_; }
      }
      public int CurRiseErrorCountCount {
        // Count of field 10 elements, read without preparation.
        get { return result.CurRiseErrorCountCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetCurRiseErrorCount(int index) {
        // Index range is 0 to CurRiseErrorCountCount minus 1.
        return result.GetCurRiseErrorCount(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCurRiseErrorCount(int index, uint value) {
        // No null check, as uint cannot be null.
        PrepareBuilder();
        result.curRiseErrorCount_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddCurRiseErrorCount(uint value) {
        PrepareBuilder();
        // Appends one count.
        result.curRiseErrorCount_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeCurRiseErrorCount(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        // Appends a sequence of counts after the current ones.
        result.curRiseErrorCount_.Add(values);
        return this;
      }
      public Builder ClearCurRiseErrorCount() {
        PrepareBuilder();
        // Clears field 10 only.
        result.curRiseErrorCount_.Clear();
        return this;
      }
      
      // repeated uint32 volRiseErrorCount = 11;
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> VolRiseErrorCountList {
        // Field 11, a third uint list, independent of fields 6 and 10; returned live after
        // PrepareBuilder.
        get { return PrepareBuilder().volRiseErrorCount_; }
      }
      public int VolRiseErrorCountCount {
        // Length of field 11.
        get { return result.VolRiseErrorCountCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetVolRiseErrorCount(int index) {
        // Index must be below VolRiseErrorCountCount.
        return result.GetVolRiseErrorCount(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetVolRiseErrorCount(int index, uint value) {
        // Value type, so PrepareBuilder runs without a prior null check.
        PrepareBuilder();
        result.volRiseErrorCount_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddVolRiseErrorCount(uint value) {
        PrepareBuilder();
        // Adds one count at the end.
        result.volRiseErrorCount_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeVolRiseErrorCount(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        // Appends all given counts.
        result.volRiseErrorCount_.Add(values);
        return this;
      }
      public Builder ClearVolRiseErrorCount() {
        PrepareBuilder();
        // Empties field 11.
        result.volRiseErrorCount_.Clear();
        return this;
      }
      
      // optional .google.protobuf.FloatValue volJumpValue = 12;
      public bool HasVolJumpValue {
        // Field 12's presence flag.
        get { return result.hasVolJumpValue; }
      }
      public global::google.protobuf.FloatValue VolJumpValue {
        get { return result.VolJumpValue; }
        // Writes go through SetVolJumpValue and its null check.
        set { SetVolJumpValue(value); }
      }
      public Builder SetVolJumpValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Flag and value set as a pair.
        result.hasVolJumpValue = true;
        result.volJumpValue_ = value;
        return this;
      }
      public Builder SetVolJumpValue(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasVolJumpValue = true;
        // Stores the message Build returns now.
        result.volJumpValue_ = builderForValue.Build();
        return this;
      }
      public Builder MergeVolJumpValue(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only into a present, non-default wrapper.
        if (result.hasVolJumpValue &&
            result.volJumpValue_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // Existing value is merged with the incoming one via a builder and BuildPartial.
            result.volJumpValue_ = global::google.protobuf.FloatValue.CreateBuilder(result.volJumpValue_).MergeFrom(value).BuildPartial();
        } else {
          // Otherwise value is stored directly.
          result.volJumpValue_ = value;
        }
        // Field 12 is present after either branch.
        result.hasVolJumpValue = true;
        return this;
      }
      public Builder ClearVolJumpValue() {
        PrepareBuilder();
        result.hasVolJumpValue = false;
        // Both halves reset, so HasVolJumpValue reads false.
        result.volJumpValue_ = null;
        return this;
      }
      
      // optional .google.protobuf.FloatValue powerVolUpper = 13;
      public bool HasPowerVolUpper {
        // Field 13's presence flag.
        get { return result.hasPowerVolUpper; }
      }
      public global::google.protobuf.FloatValue PowerVolUpper {
        get { return result.PowerVolUpper; }
        // Setter delegates to SetPowerVolUpper.
        set { SetPowerVolUpper(value); }
      }
      public Builder SetPowerVolUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Raises the flag alongside storing the value.
        result.hasPowerVolUpper = true;
        result.powerVolUpper_ = value;
        return this;
      }
      public Builder SetPowerVolUpper(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPowerVolUpper = true;
        // Built wrapper stored with the flag set.
        result.powerVolUpper_ = builderForValue.Build();
        return this;
      }
      public Builder MergePowerVolUpper(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Same merge condition as the other wrappers: present and not the default instance.
        if (result.hasPowerVolUpper &&
            result.powerVolUpper_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // Merges value over the stored wrapper.
            result.powerVolUpper_ = global::google.protobuf.FloatValue.CreateBuilder(result.powerVolUpper_).MergeFrom(value).BuildPartial();
        } else {
          // Fresh or cleared field: value is stored as is.
          result.powerVolUpper_ = value;
        }
        // Field 13 flagged present.
        result.hasPowerVolUpper = true;
        return this;
      }
      public Builder ClearPowerVolUpper() {
        PrepareBuilder();
        result.hasPowerVolUpper = false;
        // Returns field 13 to unset.
        result.powerVolUpper_ = null;
        return this;
      }
      
      // optional .google.protobuf.FloatValue powerVolLower = 14;
      public bool HasPowerVolLower {
        // Field 14's presence flag, independent of field 13's.
        get { return result.hasPowerVolLower; }
      }
      public global::google.protobuf.FloatValue PowerVolLower {
        get { return result.PowerVolLower; }
        // Setter delegates to SetPowerVolLower.
        set { SetPowerVolLower(value); }
      }
      public Builder SetPowerVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Flag and value written together.
        result.hasPowerVolLower = true;
        result.powerVolLower_ = value;
        return this;
      }
      public Builder SetPowerVolLower(global::google.protobuf.FloatValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPowerVolLower = true;
        // Stores the built wrapper.
        result.powerVolLower_ = builderForValue.Build();
        return this;
      }
      public Builder MergePowerVolLower(global::google.protobuf.FloatValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Merges only when a non-default value is already present.
        if (result.hasPowerVolLower &&
            result.powerVolLower_ != global::google.protobuf.FloatValue.DefaultInstance) {
            // Existing wrapper is the base for the merge.
            result.powerVolLower_ = global::google.protobuf.FloatValue.CreateBuilder(result.powerVolLower_).MergeFrom(value).BuildPartial();
        } else {
          // Otherwise a plain store.
          result.powerVolLower_ = value;
        }
        // Field 14 present after either branch.
        result.hasPowerVolLower = true;
        return this;
      }
      public Builder ClearPowerVolLower() {
        PrepareBuilder();
        result.hasPowerVolLower = false;
        // Clears both flag and value of field 14.
        result.powerVolLower_ = null;
        return this;
      }
      
      // optional .google.protobuf.DoubleValue capMult = 15;
      public bool HasCapMult {
        // Field 15 uses DoubleValue rather than FloatValue but follows the same flag-and-value
        // pattern.
        get { return result.hasCapMult; }
      }
      public global::google.protobuf.DoubleValue CapMult {
        get { return result.CapMult; }
        // Setter routes through SetCapMult, so null throws.
        set { SetCapMult(value); }
      }
      public Builder SetCapMult(global::google.protobuf.DoubleValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Flag raised together with storing the double wrapper.
        result.hasCapMult = true;
        result.capMult_ = value;
        return this;
      }
      public Builder SetCapMult(global::google.protobuf.DoubleValue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasCapMult = true;
        // Built DoubleValue stored and flagged.
        result.capMult_ = builderForValue.Build();
        return this;
      }
      public Builder MergeCapMult(global::google.protobuf.DoubleValue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // Compares against DoubleValue.DefaultInstance, matching the field's wrapper type.
        if (result.hasCapMult &&
            result.capMult_ != global::google.protobuf.DoubleValue.DefaultInstance) {
            // Merges through a DoubleValue builder and BuildPartial.
            result.capMult_ = global::google.protobuf.DoubleValue.CreateBuilder(result.capMult_).MergeFrom(value).BuildPartial();
        } else {
          // Example: first merge on a new builder lands here and stores value.
          result.capMult_ = value;
        }
        // Field 15 present after the merge.
        result.hasCapMult = true;
        return this;
      }
      public Builder ClearCapMult() {
        PrepareBuilder();
        result.hasCapMult = false;
        // Resets field 15 to unset.
        result.capMult_ = null;
        return this;
      }
      
      // optional .SELNEVEX.TProtoVolInspect volInspect = 16;
      public bool HasVolInspect {
        // Field 16 holds a nested TProtoVolInspect message; only its presence flag is exposed
        // here, read from result without preparation.
        get { return result.hasVolInspect; }
      }
    }
    #endregion
    
  }
  #endregion
  
}

#endregion Designer generated code
