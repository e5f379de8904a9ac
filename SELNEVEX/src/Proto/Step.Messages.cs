/*
 * Represents one step as a protocol buffer message: three int32 values (ID, type, index), a
 * repeated int32 list called BitMap and a byte payload. An immutable message is paired with a
 * nested copy-on-write Builder. The message counts as initialized only when StepID, StepType,
 * StepIndex and StepData are all set. Parsing runs through a builder and BuildParsed. Writing
 * emits the present scalars, the BitMap elements and the payload in field order, followed by
 * unknown fields, with the size cached after the first computation. Building freezes the BitMap
 * list so the returned message cannot change.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class Step : pb::GeneratedMessage<Step, Step.Builder> {
  private Step() { }
  /// <summary>
  /// Shared empty instance; MakeReadOnly freezes its empty list so no builder can add to it.
  /// </summary>
  private static readonly Step defaultInstance = new Step().MakeReadOnly();
  /// <summary>
  /// The names are in ordinal sort order for the binary search in the parse loop. The tag array
  /// lines up index by index with the names.
  /// </summary>
  private static readonly string[] _stepFieldNames = new string[] { "BitMap", "StepData", "StepID", "StepIndex", "StepType" };
  /// <summary>
  /// StepData is field 5 with wire type 2 (length-delimited), giving 42. The other fields use
  /// varint wire type 0, so BitMap, field 4, is 32.
  /// </summary>
  private static readonly uint[] _stepFieldTags = new uint[] { 32, 42, 8, 24, 16 };
  public static Step DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override Step DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override Step ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::Proto.Step.internal__static_Step__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<Step, Step.Builder> InternalFieldAccessors {
    get { return global::Proto.Step.internal__static_Step__FieldAccessorTable; }
  }
  
  public const int StepIDFieldNumber = 1;
  private bool hasStepID;
  /// <summary>
  /// Without an initializer this field starts at 0, the same as the explicit initializers in other
  /// messages.
  /// </summary>
  private int stepID_;
  public bool HasStepID {
    get { return hasStepID; }
  }
  public int StepID {
    get { return stepID_; }
  }
  
  public const int StepTypeFieldNumber = 2;
  private bool hasStepType;
  private int stepType_;
  public bool HasStepType {
    get { return hasStepType; }
  }
  public int StepType {
    get { return stepType_; }
  }
  
  public const int StepIndexFieldNumber = 3;
  private bool hasStepIndex;
  private int stepIndex_;
  public bool HasStepIndex {
    get { return hasStepIndex; }
  }
  public int StepIndex {
    get { return stepIndex_; }
  }
  
  public const int BitMapFieldNumber = 4;
  /// <summary>
  /// The list stays writable until MakeReadOnly freezes it. Readers outside the message only get a
  /// read-only wrapper through BitMapList.
  /// </summary>
  private pbc::PopsicleList<int> bitMap_ = new pbc::PopsicleList<int>();
  public scg::IList<int> BitMapList {
    get { return pbc::Lists.AsReadOnly(bitMap_); }
  }
  public int BitMapCount {
    get { return bitMap_.Count; }
  }
  public int GetBitMap(int index) {
    return bitMap_[index];
  }
  
  public const int StepDataFieldNumber = 5;
  private bool hasStepData;
  /// <summary>
  /// Starts as ByteString.Empty rather than null, and the setter rejects null, so readers always
  /// get a value.
  /// </summary>
  private pb::ByteString stepData_ = pb::ByteString.Empty;
  public bool HasStepData {
    get { return hasStepData; }
  }
  public pb::ByteString StepData {
    get { return stepData_; }
  }
  
  /// <summary>
  /// BitMap may be empty, but the other four flags must all be set. For example, a step with ID,
  /// type and index but no StepData is not initialized.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasStepID) return false;
      if (!hasStepType) return false;
      if (!hasStepIndex) return false;
      if (!hasStepData) return false;
      return true;
    }
  }
  
  /// <summary>
  /// BitMap is written in one WriteInt32Array call, but only when it has elements. The size
  /// calculation charges one tag byte per element.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _stepFieldNames;
    if (hasStepID) {
      output.WriteInt32(1, field_names[2], StepID);
    }
    if (hasStepType) {
      output.WriteInt32(2, field_names[4], StepType);
    }
    if (hasStepIndex) {
      output.WriteInt32(3, field_names[3], StepIndex);
    }
    if (bitMap_.Count > 0) {
      output.WriteInt32Array(4, field_names[0], bitMap_);
    }
    if (hasStepData) {
      output.WriteBytes(5, field_names[1], StepData);
    }
    UnknownFields.WriteTo(output);
  }
  
  private int memoizedSerializedSize = -1;
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      return CalcSerializedSize();
    }
  }
  
  /// <summary>
  /// The BitMap size is the sum of each element's varint size plus one tag byte per element. For
  /// example, [1, 300] gives 1 + 2 data bytes plus 2 tag bytes, for 5, and an empty list adds 0.
  /// StepData costs a tag, a length varint and its bytes; 10 bytes give 1 + 1 + 10 = 12.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasStepID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, StepID);
    }
    if (hasStepType) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, StepType);
    }
    if (hasStepIndex) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, StepIndex);
    }
    {
      int dataSize = 0;
      foreach (int element in BitMapList) {
        dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
      }
      size += dataSize;
      size += 1 * bitMap_.Count;
    }
    if (hasStepData) {
      size += pb::CodedOutputStream.ComputeBytesSize(5, StepData);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static Step ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static Step ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static Step ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static Step ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static Step ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static Step ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static Step ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static Step ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static Step ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static Step ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Freezing the list is what makes a built step unchangeable, since the scalar fields are already
  /// closed to outside writes.
  /// </summary>
  private Step MakeReadOnly() {
    bitMap_.MakeReadOnly();
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(Step prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<Step, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(Step cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private Step result;
    
    /// <summary>
    /// MergeFrom(original) appends the original's elements to the new instance's own list, so the
    /// builder never writes into the frozen list of the message it copied.
    /// </summary>
    private Step PrepareBuilder() {
      if (resultIsReadOnly) {
        Step original = result;
        result = new Step();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override Step MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::Step.Descriptor; }
    }
    
    public override Step DefaultInstanceForType {
      get { return global::Step.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns the message without checking IsInitialized, so a step missing required fields comes
    /// back as it is.
    /// </summary>
    public override Step BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is Step) {
        return MergeFrom((Step) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Present scalars overwrite ours, while BitMap elements are appended, not replaced. For
    /// example, ours [1, 2] merged with [3] becomes [1, 2, 3]. StepData goes through the setter,
    /// which rejects null.
    /// </summary>
    public override Builder MergeFrom(Step other) {
      if (other == global::Step.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasStepID) {
        StepID = other.StepID;
      }
      if (other.HasStepType) {
        StepType = other.StepType;
      }
      if (other.HasStepIndex) {
        StepIndex = other.StepIndex;
      }
      if (other.bitMap_.Count != 0) {
        result.bitMap_.Add(other.bitMap_);
      }
      if (other.HasStepData) {
        StepData = other.StepData;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_stepFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _stepFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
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
          result.hasStepID = input.ReadInt32(ref result.stepID_);
          break;
        }
        case 16: {
          result.hasStepType = input.ReadInt32(ref result.stepType_);
          break;
        }
        case 24: {
          result.hasStepIndex = input.ReadInt32(ref result.stepIndex_);
          break;
        }
        // Tag 32 is one varint element. Tag 34 is the same field with wire type 2, the packed
        // form. ReadInt32Array accepts both and appends to the list.
        case 32: case 34: {
          input.ReadInt32Array(tag, field_name, result.bitMap_);
          break;
        }
        // The flag comes from ReadBytes' return value, so a payload that was present but empty
        // still counts as set.
        case 42: {
          result.hasStepData = input.ReadBytes(ref result.stepData_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasStepID {
      get { return result.hasStepID; }
    }
    public int StepID {
      get { return result.StepID; }
      set { SetStepID(value); }
    }
    public Builder SetStepID(int value) {
      PrepareBuilder();
      result.hasStepID = true;
      result.stepID_ = value;
      return this;
    }
    public Builder ClearStepID() {
      PrepareBuilder();
      result.hasStepID = false;
      result.stepID_ = 0;
      return this;
    }
    
    public bool HasStepType {
      get { return result.hasStepType; }
    }
    public int StepType {
      get { return result.StepType; }
      set { SetStepType(value); }
    }
    public Builder SetStepType(int value) {
      PrepareBuilder();
      result.hasStepType = true;
      result.stepType_ = value;
      return this;
    }
    public Builder ClearStepType() {
      PrepareBuilder();
      result.hasStepType = false;
      result.stepType_ = 0;
      return this;
    }
    
    public bool HasStepIndex {
      get { return result.hasStepIndex; }
    }
    public int StepIndex {
      get { return result.StepIndex; }
      set { SetStepIndex(value); }
    }
    public Builder SetStepIndex(int value) {
      PrepareBuilder();
      result.hasStepIndex = true;
      result.stepIndex_ = value;
      return this;
    }
    public Builder ClearStepIndex() {
      PrepareBuilder();
      result.hasStepIndex = false;
      result.stepIndex_ = 0;
      return this;
    }
    
    /// <summary>
    /// Calls PrepareBuilder, so the list returned is the builder's own writable one, and edits to
    /// it go straight into the step being built.
    /// </summary>
    public pbc::IPopsicleList<int> BitMapList {
      get { return PrepareBuilder().bitMap_; }
    }
    public int BitMapCount {
      get { return result.BitMapCount; }
    }
    public int GetBitMap(int index) {
      return result.GetBitMap(index);
    }
    /// <summary>
    /// The index must lie between 0 and BitMapCount - 1; the value replaces the element in place.
    /// </summary>
    public Builder SetBitMap(int index, int value) {
      PrepareBuilder();
      result.bitMap_[index] = value;
      return this;
    }
    public Builder AddBitMap(int value) {
      PrepareBuilder();
      result.bitMap_.Add(value);
      return this;
    }
    /// <summary>
    /// Appends every value in order after the existing elements; nothing already in the list is
    /// removed.
    /// </summary>
    public Builder AddRangeBitMap(scg::IEnumerable<int> values) {
      PrepareBuilder();
      result.bitMap_.Add(values);
      return this;
    }
    /// <summary>
    /// Empties only the list. The other fields and the presence flags are unchanged.
    /// </summary>
    public Builder ClearBitMap() {
      PrepareBuilder();
      result.bitMap_.Clear();
      return this;
    }
    
    public bool HasStepData {
      get { return result.hasStepData; }
    }
    public pb::ByteString StepData {
      get { return result.StepData; }
      set { SetStepData(value); }
    }
    /// <summary>
    /// The null check runs before PrepareBuilder, so a null argument leaves the builder exactly as
    /// it was.
    /// </summary>
    public Builder SetStepData(pb::ByteString value) {
      pb::ThrowHelper.ThrowIfNull(value, "value");
      PrepareBuilder();
      result.hasStepData = true;
      result.stepData_ = value;
      return this;
    }
    /// <summary>
    /// Clearing resets the payload to Empty and drops the flag, so IsInitialized becomes false
    /// until a new payload is set.
    /// </summary>
    public Builder ClearStepData() {
      PrepareBuilder();
      result.hasStepData = false;
      result.stepData_ = pb::ByteString.Empty;
      return this;
    }
    
  }
  /// <summary>
  /// Reading Proto.Step.Descriptor makes that type's static setup run before this message is used.
  /// The result is discarded.
  /// </summary>
  static Step() {
    object.ReferenceEquals(global::Proto.Step.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
