/*
 * Defines StepModify, an immutable protocol-buffer message, and its Builder. The message holds two
 * int identifiers, a repeated list of Step messages, four byte-string fields and an int
 * BatteryMass. A Builder collects field values copy-on-write and freezes them into a read-only
 * message. Each static ParseFrom runs a fresh Builder over the input. Writing emits only fields
 * whose has-flag is set, in field-number order, and memoizes the computed size. Field names and
 * wire tags sit in two parallel arrays, used both when writing and for name-based lookup while
 * parsing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class StepModify : pb::GeneratedMessage<StepModify, StepModify.Builder> {
  private StepModify() { }
  /// <summary>
  /// Shared empty instance, created once and frozen. Every new Builder starts from it, and
  /// MergeFrom skips it by reference.
  /// </summary>
  private static readonly StepModify defaultInstance = new StepModify().MakeReadOnly();
  /// <summary>
  /// Names are in ordinal sort order, not field order, because MergeFrom binary-searches this
  /// array. Each entry lines up with the tag at the same index in _stepModifyFieldTags, so both
  /// arrays must change together.
  /// </summary>
  private static readonly string[] _stepModifyFieldNames = new string[] { "BatchNo", "BatteryMass", "Creator", "ModifySeqID", "ModifyStepID", "Remark", "RemarkEx", "StepInfo" };
  /// <summary>
  /// Each tag is the field number shifted left three bits, ORed with the wire type. For example, 58
  /// is 7&lt;&lt;3|2 (BatchNo, length-delimited) and 64 is 8&lt;&lt;3|0 (BatteryMass, varint).
  /// </summary>
  private static readonly uint[] _stepModifyFieldTags = new uint[] { 58, 64, 34, 16, 8, 42, 50, 26 };
  public static StepModify DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override StepModify DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override StepModify ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::Proto.StepModify.internal__static_StepModify__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<StepModify, StepModify.Builder> InternalFieldAccessors {
    get { return global::Proto.StepModify.internal__static_StepModify__FieldAccessorTable; }
  }
  
  public const int ModifyStepIDFieldNumber = 1;
  /// <summary>
  /// Each singular field pairs a has-flag with its value. The flag, not a non-zero value, decides
  /// whether the field is written and whether IsInitialized passes, so an explicitly set 0 is still
  /// serialized.
  /// </summary>
  private bool hasModifyStepID;
  private int modifyStepID_;
  public bool HasModifyStepID {
    get { return hasModifyStepID; }
  }
  public int ModifyStepID {
    get { return modifyStepID_; }
  }
  
  public const int ModifySeqIDFieldNumber = 2;
  private bool hasModifySeqID;
  private int modifySeqID_;
  public bool HasModifySeqID {
    get { return hasModifySeqID; }
  }
  public int ModifySeqID {
    get { return modifySeqID_; }
  }
  
  public const int StepInfoFieldNumber = 3;
  /// <summary>
  /// Repeated Step entries. MakeReadOnly freezes this list once the message is built, and an empty
  /// list writes nothing.
  /// </summary>
  private pbc::PopsicleList<global::Step> stepInfo_ = new pbc::PopsicleList<global::Step>();
  public scg::IList<global::Step> StepInfoList {
    get { return stepInfo_; }
  }
  public int StepInfoCount {
    get { return stepInfo_.Count; }
  }
  public global::Step GetStepInfo(int index) {
    return stepInfo_[index];
  }
  
  public const int CreatorFieldNumber = 4;
  private bool hasCreator;
  /// <summary>
  /// Byte-string fields start as Empty, so readers never see null even while the has-flag is false.
  /// </summary>
  private pb::ByteString creator_ = pb::ByteString.Empty;
  public bool HasCreator {
    get { return hasCreator; }
  }
  public pb::ByteString Creator {
    get { return creator_; }
  }
  
  public const int RemarkFieldNumber = 5;
  private bool hasRemark;
  private pb::ByteString remark_ = pb::ByteString.Empty;
  public bool HasRemark {
    get { return hasRemark; }
  }
  public pb::ByteString Remark {
    get { return remark_; }
  }
  
  public const int RemarkExFieldNumber = 6;
  private bool hasRemarkEx;
  private pb::ByteString remarkEx_ = pb::ByteString.Empty;
  public bool HasRemarkEx {
    get { return hasRemarkEx; }
  }
  public pb::ByteString RemarkEx {
    get { return remarkEx_; }
  }
  
  public const int BatchNoFieldNumber = 7;
  private bool hasBatchNo;
  private pb::ByteString batchNo_ = pb::ByteString.Empty;
  public bool HasBatchNo {
    get { return hasBatchNo; }
  }
  public pb::ByteString BatchNo {
    get { return batchNo_; }
  }
  
  public const int BatteryMassFieldNumber = 8;
  private bool hasBatteryMass;
  private int batteryMass_;
  public bool HasBatteryMass {
    get { return hasBatteryMass; }
  }
  public int BatteryMass {
    get { return batteryMass_; }
  }
  
  /// <summary>
  /// The message is initialized only when all seven singular has-flags are set and each Step in the
  /// list is itself initialized. An empty StepInfo list passes.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasModifyStepID) return false;
      if (!hasModifySeqID) return false;
      if (!hasCreator) return false;
      if (!hasRemark) return false;
      if (!hasRemarkEx) return false;
      if (!hasBatchNo) return false;
      if (!hasBatteryMass) return false;
      foreach (global::Step element in StepInfoList) {
        if (!element.IsInitialized) return false;
      }
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Fills memoizedSerializedSize before any bytes are written, so later reads of SerializedSize
    // return the cached total.
    CalcSerializedSize();
    // field_names is indexed by sorted position, not field number. Field 1 ModifyStepID is at
    // index 4, and field 7 BatchNo is at index 0.
    string[] field_names = _stepModifyFieldNames;
    if (hasModifyStepID) {
      output.WriteInt32(1, field_names[4], ModifyStepID);
    }
    if (hasModifySeqID) {
      output.WriteInt32(2, field_names[3], ModifySeqID);
    }
    if (stepInfo_.Count > 0) {
      output.WriteMessageArray(3, field_names[7], stepInfo_);
    }
    if (hasCreator) {
      output.WriteBytes(4, field_names[2], Creator);
    }
    if (hasRemark) {
      output.WriteBytes(5, field_names[5], Remark);
    }
    if (hasRemarkEx) {
      output.WriteBytes(6, field_names[6], RemarkEx);
    }
    if (hasBatchNo) {
      output.WriteBytes(7, field_names[0], BatchNo);
    }
    if (hasBatteryMass) {
      output.WriteInt32(8, field_names[1], BatteryMass);
    }
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// -1 marks a size not yet computed; any real size is zero or more.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      return CalcSerializedSize();
    }
  }
  
  /// <summary>
  /// Adds the tag-plus-value size of each present field and each Step entry, then the unknown
  /// fields, and stores the sum. Example: with only ModifyStepID=5 and ModifySeqID=1 set, each
  /// takes a one-byte tag plus a one-byte varint, giving 2+2 = 4 bytes.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasModifyStepID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, ModifyStepID);
    }
    if (hasModifySeqID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, ModifySeqID);
    }
    foreach (global::Step element in StepInfoList) {
      size += pb::CodedOutputStream.ComputeMessageSize(3, element);
    }
    if (hasCreator) {
      size += pb::CodedOutputStream.ComputeBytesSize(4, Creator);
    }
    if (hasRemark) {
      size += pb::CodedOutputStream.ComputeBytesSize(5, Remark);
    }
    if (hasRemarkEx) {
      size += pb::CodedOutputStream.ComputeBytesSize(6, RemarkEx);
    }
    if (hasBatchNo) {
      size += pb::CodedOutputStream.ComputeBytesSize(7, BatchNo);
    }
    if (hasBatteryMass) {
      size += pb::CodedOutputStream.ComputeInt32Size(8, BatteryMass);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static StepModify ParseFrom(pb::ByteString data) {
    // Each overload merges the input into a new Builder and finishes with BuildParsed, which
    // reports missing required fields as a parse error instead of returning the message.
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StepModify ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StepModify ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StepModify ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StepModify ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StepModify ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static StepModify ParseDelimitedFrom(global::System.IO.Stream input) {
    // The delimited forms expect a length prefix before the message bytes, so several messages can
    // be read one after another from one stream.
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static StepModify ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static StepModify ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StepModify ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezes the Step list so the built message can no longer change through StepInfoList. Singular
  /// fields need nothing here, because only the Builder assigns them.
  /// </summary>
  private StepModify MakeReadOnly() {
    stepInfo_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  /// <summary>
  /// The new Builder shares prototype until its first change, when PrepareBuilder copies it.
  /// </summary>
  public static Builder CreateBuilder(StepModify prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<StepModify, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    /// <summary>
    /// Starts on the shared default instance marked read-only, so no message is allocated until a
    /// field is changed.
    /// </summary>
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(StepModify cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private StepModify result;
    
    /// <summary>
    /// Copy-on-write step that every mutator calls first. If result is shared or already built, a
    /// fresh StepModify is made and the old values merged into it, so changes never reach a message
    /// that has been handed out.
    /// </summary>
    private StepModify PrepareBuilder() {
      if (resultIsReadOnly) {
        StepModify original = result;
        result = new StepModify();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override StepModify MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Drops all values by pointing back at the default instance; nothing is copied until the next
    /// change.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result can be shared by both builders. A result still being edited is copied, so
    /// later changes to one builder don't show in the other.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::StepModify.Descriptor; }
    }
    
    public override StepModify DefaultInstanceForType {
      get { return global::StepModify.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns result without checking required fields. Marking it read-only makes the next change
    /// through this Builder copy, instead of altering the message just returned.
    /// </summary>
    public override StepModify BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is StepModify) {
        return MergeFrom((StepModify) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(StepModify other) {
      // Reference test: merging the shared empty instance changes nothing and also avoids the copy
      // in PrepareBuilder.
      if (other == global::StepModify.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasModifyStepID) {
        ModifyStepID = other.ModifyStepID;
      }
      if (other.HasModifySeqID) {
        ModifySeqID = other.ModifySeqID;
      }
      // Steps are appended, not replaced: a builder holding 2 steps that merges a message with 3
      // ends with 5. Singular fields that are set in other overwrite ours.
      if (other.stepInfo_.Count != 0) {
        result.stepInfo_.Add(other.stepInfo_);
      }
      if (other.HasCreator) {
        Creator = other.Creator;
      }
      if (other.HasRemark) {
        Remark = other.Remark;
      }
      if (other.HasRemarkEx) {
        RemarkEx = other.RemarkEx;
      }
      if (other.HasBatchNo) {
        BatchNo = other.BatchNo;
      }
      if (other.HasBatteryMass) {
        BatteryMass = other.BatteryMass;
      }
      // Unknown fields from other are combined with ours, so data this type does not define
      // survives the merge.
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags until the input ends or an end-group tag closes an enclosing group. Each known
    /// tag fills a field of result and sets its has-flag. Any other tag goes into an unknown-field
    /// set, created only when first needed and seeded from the existing UnknownFields.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name comes from name-based input. The name is looked up in the sorted
        // names array and replaced by its wire tag; a name not found is stored as an unknown
        // field.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_stepModifyFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _stepModifyFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A zero tag with no name is never valid and aborts the parse.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // End of an enclosing group: save the unknown fields and return, leaving the rest of
            // the stream to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            break;
          }
        case 8: {
          // ReadInt32 returns whether a value was read, and that result becomes the has-flag.
          result.hasModifyStepID = input.ReadInt32(ref result.modifyStepID_);
          break;
        }
        case 16: {
          result.hasModifySeqID = input.ReadInt32(ref result.modifySeqID_);
          break;
        }
        case 26: {
          // Each occurrence appends to stepInfo_, so repeated entries accumulate in input order
          // after any already present.
          input.ReadMessageArray(tag, field_name, result.stepInfo_, global::Step.DefaultInstance, extensionRegistry);
          break;
        }
        case 34: {
          result.hasCreator = input.ReadBytes(ref result.creator_);
          break;
        }
        case 42: {
          result.hasRemark = input.ReadBytes(ref result.remark_);
          break;
        }
        case 50: {
          result.hasRemarkEx = input.ReadBytes(ref result.remarkEx_);
          break;
        }
        case 58: {
          result.hasBatchNo = input.ReadBytes(ref result.batchNo_);
          break;
        }
        case 64: {
          result.hasBatteryMass = input.ReadInt32(ref result.batteryMass_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasModifyStepID {
      get { return result.hasModifyStepID; }
    }
    public int ModifyStepID {
      get { return result.ModifyStepID; }
      // The setter goes through SetModifyStepID, so it also triggers the copy-on-write step.
      set { SetModifyStepID(value); }
    }
    public Builder SetModifyStepID(int value) {
      PrepareBuilder();
      result.hasModifyStepID = true;
      result.modifyStepID_ = value;
      return this;
    }
    /// <summary>
    /// Clearing resets both flag and value, so the message fails IsInitialized until the field is
    /// set again.
    /// </summary>
    public Builder ClearModifyStepID() {
      PrepareBuilder();
      result.hasModifyStepID = false;
      result.modifyStepID_ = 0;
      return this;
    }
    
    public bool HasModifySeqID {
      get { return result.hasModifySeqID; }
    }
    public int ModifySeqID {
      get { return result.ModifySeqID; }
      set { SetModifySeqID(value); }
    }
    public Builder SetModifySeqID(int value) {
      PrepareBuilder();
      result.hasModifySeqID = true;
      result.modifySeqID_ = value;
      return this;
    }
    public Builder ClearModifySeqID() {
      PrepareBuilder();
      result.hasModifySeqID = false;
      result.modifySeqID_ = 0;
      return this;
    }
    
    public pbc::IPopsicleList<global::Step> StepInfoList {
      // Reading the list already prepares the builder, since callers may modify the returned list
      // directly.
      get { return PrepareBuilder().stepInfo_; }
    }
    public int StepInfoCount {
      get { return result.StepInfoCount; }
    }
    public global::Step GetStepInfo(int index) {
      return result.GetStepInfo(index);
    }
    /// <summary>
    /// index must be within the current count, or the list indexer rejects it. A null Step is
    /// refused before any copying.
    /// </summary>
    public Builder SetStepInfo(int index, global::Step value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.stepInfo_[index] = value;
      return this;
    }
    /// <summary>
    /// The nested builder is built here, so later changes to it do not reach this list.
    /// </summary>
    public Builder SetStepInfo(int index, global::Step.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.stepInfo_[index] = builderForValue.Build();
      return this;
    }
    public Builder AddStepInfo(global::Step value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.stepInfo_.Add(value);
      return this;
    }
    public Builder AddStepInfo(global::Step.Builder builderForValue) {
      pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
      PrepareBuilder();
      result.stepInfo_.Add(builderForValue.Build());
      return this;
    }
    public Builder AddRangeStepInfo(scg::IEnumerable<global::Step> values) {
      PrepareBuilder();
      result.stepInfo_.Add(values);
      return this;
    }
    public Builder ClearStepInfo() {
      PrepareBuilder();
      result.stepInfo_.Clear();
      return this;
    }
    
    public bool HasCreator {
      get { return result.hasCreator; }
    }
    public pb::ByteString Creator {
      get { return result.Creator; }
      set { SetCreator(value); }
    }
    /// <summary>
    /// Null is refused before the copy-on-write step, so a failed call leaves the builder
    /// unchanged.
    /// </summary>
    public Builder SetCreator(pb::ByteString value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasCreator = true;
      result.creator_ = value;
      return this;
    }
    public Builder ClearCreator() {
      PrepareBuilder();
      result.hasCreator = false;
      result.creator_ = pb::ByteString.Empty;
      return this;
    }
    
    public bool HasRemark {
      get { return result.hasRemark; }
    }
    public pb::ByteString Remark {
      get { return result.Remark; }
      set { SetRemark(value); }
    }
    public Builder SetRemark(pb::ByteString value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasRemark = true;
      result.remark_ = value;
      return this;
    }
    public Builder ClearRemark() {
      PrepareBuilder();
      result.hasRemark = false;
      result.remark_ = pb::ByteString.Empty;
      return this;
    }
    
    public bool HasRemarkEx {
      get { return result.hasRemarkEx; }
    }
    public pb::ByteString RemarkEx {
      get { return result.RemarkEx; }
      set { SetRemarkEx(value); }
    }
    public Builder SetRemarkEx(pb::ByteString value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasRemarkEx = true;
      result.remarkEx_ = value;
      return this;
    }
    public Builder ClearRemarkEx() {
      PrepareBuilder();
      result.hasRemarkEx = false;
      result.remarkEx_ = pb::ByteString.Empty;
      return this;
    }
    
    public bool HasBatchNo {
      get { return result.hasBatchNo; }
    }
    public pb::ByteString BatchNo {
      get { return result.BatchNo; }
      set { SetBatchNo(value); }
    }
    public Builder SetBatchNo(pb::ByteString value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasBatchNo = true;
      result.batchNo_ = value;
      return this;
    }
    public Builder ClearBatchNo() {
      PrepareBuilder();
      result.hasBatchNo = false;
      result.batchNo_ = pb::ByteString.Empty;
      return this;
    }
    
    public bool HasBatteryMass {
      get { return result.hasBatteryMass; }
    }
    public int BatteryMass {
      get { return result.BatteryMass; }
      set { SetBatteryMass(value); }
    }
    /// <summary>
    /// Int fields accept any value, including 0 and negatives; only the has-flag records presence.
    /// </summary>
    public Builder SetBatteryMass(int value) {
      PrepareBuilder();
      result.hasBatteryMass = true;
      result.batteryMass_ = value;
      return this;
    }
    public Builder ClearBatteryMass() {
      PrepareBuilder();
      result.hasBatteryMass = false;
      result.batteryMass_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Reads the file-level descriptor and discards it, which forces the static setup of
  /// Proto.StepModify to run before this type is used.
  /// </summary>
  static StepModify() {
    object.ReferenceEquals(global::Proto.StepModify.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
