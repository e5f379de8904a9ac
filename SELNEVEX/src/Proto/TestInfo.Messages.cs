/*
 * Defines an immutable protocol-buffer message with five required int32 fields, numbered 1 to 5,
 * and its mutable Builder. Every ParseFrom overload creates a Builder, merges the input into it
 * and calls BuildParsed. The Builder first shares a read-only instance and copies it into a
 * private one on its first change, so a message it has handed out is not altered by later builder
 * calls. Serialization writes each present field as a varint after its tag, then any unknown
 * fields kept from parsing, and caches the computed size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class TestInfo : pb::GeneratedMessage<TestInfo, TestInfo.Builder> {
  private TestInfo() { }
  /// <summary>
  /// Shared empty message: all presence flags are false and all values 0. New and cleared Builders
  /// point at it, and MergeFrom skips it by reference comparison.
  /// </summary>
  private static readonly TestInfo defaultInstance = new TestInfo().MakeReadOnly();
  /// <summary>
  /// Sorted in ordinal order so MergeFrom can binary-search a field name. _testInfoFieldTags is
  /// parallel to it, so "ChlID" at index 0 maps to tag 32. Reordering one array without the other
  /// breaks name lookups and the fixed indexes used in WriteTo.
  /// </summary>
  private static readonly string[] _testInfoFieldNames = new string[] { "ChlID", "DevID", "DevType", "TestID", "UnitID" };
  /// <summary>
  /// Each tag is the field number times 8 plus wire type 0 (varint). DevType, field 1, gives 8, and
  /// TestID, field 5, gives 40. The same values are the case labels in Builder.MergeFrom.
  /// </summary>
  private static readonly uint[] _testInfoFieldTags = new uint[] { 32, 16, 8, 40, 24 };
  public static TestInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override TestInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override TestInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::Proto.TestInfo.internal__static_TestInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<TestInfo, TestInfo.Builder> InternalFieldAccessors {
    get { return global::Proto.TestInfo.internal__static_TestInfo__FieldAccessorTable; }
  }
  
  public const int DevTypeFieldNumber = 1;
  /// <summary>
  /// Presence is held by the flag, not the value. A field set to 0 is still written, while an unset
  /// field is skipped even though its getter also returns 0.
  /// </summary>
  private bool hasDevType;
  private int devType_;
  public bool HasDevType {
    get { return hasDevType; }
  }
  public int DevType {
    get { return devType_; }
  }
  
  public const int DevIDFieldNumber = 2;
  private bool hasDevID;
  private int devID_;
  public bool HasDevID {
    get { return hasDevID; }
  }
  public int DevID {
    get { return devID_; }
  }
  
  public const int UnitIDFieldNumber = 3;
  private bool hasUnitID;
  private int unitID_;
  public bool HasUnitID {
    get { return hasUnitID; }
  }
  public int UnitID {
    get { return unitID_; }
  }
  
  public const int ChlIDFieldNumber = 4;
  private bool hasChlID;
  private int chlID_;
  public bool HasChlID {
    get { return hasChlID; }
  }
  public int ChlID {
    get { return chlID_; }
  }
  
  public const int TestIDFieldNumber = 5;
  private bool hasTestID;
  private int testID_;
  public bool HasTestID {
    get { return hasTestID; }
  }
  public int TestID {
    get { return testID_; }
  }
  
  /// <summary>
  /// All five fields are required, and one missing field makes this false. BuildParsed in the
  /// protocol-buffer library rejects such a message.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasDevType) return false;
      if (!hasDevID) return false;
      if (!hasUnitID) return false;
      if (!hasChlID) return false;
      if (!hasTestID) return false;
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Fills memoizedSerializedSize before any bytes are written.
    CalcSerializedSize();
    // The name array is in sorted order, not field order. So DevType uses index 2, DevID 1, UnitID
    // 4, ChlID 0 and TestID 3, and each name goes to the stream beside its field number.
    string[] field_names = _testInfoFieldNames;
    if (hasDevType) {
      output.WriteInt32(1, field_names[2], DevType);
    }
    if (hasDevID) {
      output.WriteInt32(2, field_names[1], DevID);
    }
    if (hasUnitID) {
      output.WriteInt32(3, field_names[4], UnitID);
    }
    if (hasChlID) {
      output.WriteInt32(4, field_names[0], ChlID);
    }
    if (hasTestID) {
      output.WriteInt32(5, field_names[3], TestID);
    }
    // Unknown fields kept from parsing are written after the known ones, so they survive a
    // parse-and-write round trip.
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// -1 means not yet computed. Nothing resets it, so the cached value reflects the fields present
  /// at the first size request.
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
  /// Each present field adds one tag byte plus the varint length of its value. With all five fields
  /// set to values from 0 to 127, the total is 5 × (1 + 1) = 10 bytes. A negative int32 takes 10
  /// bytes as a varint, so DevType = -1 alone adds 11.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasDevType) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, DevType);
    }
    if (hasDevID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, DevID);
    }
    if (hasUnitID) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
    }
    if (hasChlID) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, ChlID);
    }
    if (hasTestID) {
      size += pb::CodedOutputStream.ComputeInt32Size(5, TestID);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Every parse overload follows one path: a fresh Builder merges the input, then BuildParsed
  /// returns the result and fails if a required field is missing. The delimited forms first read a
  /// length prefix, so several messages can be read in turn from one stream.
  /// </summary>
  public static TestInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static TestInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static TestInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static TestInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static TestInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static TestInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static TestInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static TestInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static TestInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static TestInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Returns the same instance. Read-only status is tracked by the Builder's resultIsReadOnly flag,
  /// not by the message itself.
  /// </summary>
  private TestInfo MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  /// <summary>
  /// The new Builder shares this message without copying it; the copy happens on the Builder's
  /// first change.
  /// </summary>
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(TestInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<TestInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      // Starts out sharing DefaultInstance. Nothing is allocated until a setter or a merge calls
      // PrepareBuilder.
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(TestInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    /// <summary>
    /// True while result may be shared with DefaultInstance, a prototype or a message already
    /// returned by BuildPartial, so writes must first go through PrepareBuilder.
    /// </summary>
    private bool resultIsReadOnly;
    private TestInfo result;
    
    /// <summary>
    /// Copy-on-write: swaps a shared result for a new instance and copies the old fields into it.
    /// resultIsReadOnly is cleared before MergeFrom because MergeFrom calls PrepareBuilder again,
    /// and with the flag still set that call would recurse without end.
    /// </summary>
    private TestInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        TestInfo original = result;
        result = new TestInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override TestInfo MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Drops every field and every unknown field by pointing back at DefaultInstance. The current
    /// instance is left untouched, since it may already have been handed out.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result can be shared by both builders. A private result is copied through a
    /// merge, so the two builders stay independent.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::TestInfo.Descriptor; }
    }
    
    public override TestInfo DefaultInstanceForType {
      get { return global::TestInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Marks result as shared before returning it, so a later change on this builder copies it
    /// instead of altering the returned message. No required-field check is made here.
    /// </summary>
    public override TestInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    /// <summary>
    /// Messages of any other type go to the base class's generic merge.
    /// </summary>
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is TestInfo) {
        return MergeFrom((TestInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Only fields present in other overwrite values here; absent ones keep their current values,
    /// and unknown fields are combined. Merging DefaultInstance returns at once without allocating.
    /// </summary>
    public override Builder MergeFrom(TestInfo other) {
      if (other == global::TestInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasDevType) {
        DevType = other.DevType;
      }
      if (other.HasDevID) {
        DevID = other.DevID;
      }
      if (other.HasUnitID) {
        UnitID = other.UnitID;
      }
      if (other.HasChlID) {
        ChlID = other.ChlID;
      }
      if (other.HasTestID) {
        TestID = other.TestID;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads tags until the stream reports none left. A tag of 0 with a name comes from input that
    /// names fields: the name is binary-searched and replaced by its tag, and a name with no match
    /// is kept as an unknown field. The unknown-field builder is created only for the first unknown
    /// field and is seeded with the fields already kept.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_testInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _testInfoFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        // A 0 tag that reaches this point has neither a name nor a field number, so it is
        // rejected. An end-group tag ends this message early when it is nested in a group. Any
        // other unmatched tag, such as 48 for a field 6, is kept as unknown.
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
          // ReadInt32 writes straight into the private field, and its return value becomes the
          // presence flag. If a tag appears twice, the later value overwrites the earlier one.
          result.hasDevType = input.ReadInt32(ref result.devType_);
          break;
        }
        case 16: {
          result.hasDevID = input.ReadInt32(ref result.devID_);
          break;
        }
        case 24: {
          result.hasUnitID = input.ReadInt32(ref result.unitID_);
          break;
        }
        case 32: {
          result.hasChlID = input.ReadInt32(ref result.chlID_);
          break;
        }
        case 40: {
          result.hasTestID = input.ReadInt32(ref result.testID_);
          break;
        }
        }
      }
    
      // The merged unknown fields replace the message's set once, after the loop.
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasDevType {
      get { return result.hasDevType; }
    }
    public int DevType {
      get { return result.DevType; }
      set { SetDevType(value); }
    }
    /// <summary>
    /// Every setter calls PrepareBuilder first, so the write lands on the builder's private copy
    /// and never on a shared message.
    /// </summary>
    public Builder SetDevType(int value) {
      PrepareBuilder();
      result.hasDevType = true;
      result.devType_ = value;
      return this;
    }
    /// <summary>
    /// Resets both the flag and the value, so HasDevType reads false and DevType reads 0.
    /// </summary>
    public Builder ClearDevType() {
      PrepareBuilder();
      result.hasDevType = false;
      result.devType_ = 0;
      return this;
    }
    
    public bool HasDevID {
      get { return result.hasDevID; }
    }
    public int DevID {
      get { return result.DevID; }
      set { SetDevID(value); }
    }
    public Builder SetDevID(int value) {
      PrepareBuilder();
      result.hasDevID = true;
      result.devID_ = value;
      return this;
    }
    public Builder ClearDevID() {
      PrepareBuilder();
      result.hasDevID = false;
      result.devID_ = 0;
      return this;
    }
    
    public bool HasUnitID {
      get { return result.hasUnitID; }
    }
    public int UnitID {
      get { return result.UnitID; }
      set { SetUnitID(value); }
    }
    public Builder SetUnitID(int value) {
      PrepareBuilder();
      result.hasUnitID = true;
      result.unitID_ = value;
      return this;
    }
    public Builder ClearUnitID() {
      PrepareBuilder();
      result.hasUnitID = false;
      result.unitID_ = 0;
      return this;
    }
    
    public bool HasChlID {
      get { return result.hasChlID; }
    }
    public int ChlID {
      get { return result.ChlID; }
      set { SetChlID(value); }
    }
    public Builder SetChlID(int value) {
      PrepareBuilder();
      result.hasChlID = true;
      result.chlID_ = value;
      return this;
    }
    public Builder ClearChlID() {
      PrepareBuilder();
      result.hasChlID = false;
      result.chlID_ = 0;
      return this;
    }
    
    public bool HasTestID {
      get { return result.hasTestID; }
    }
    public int TestID {
      get { return result.TestID; }
      set { SetTestID(value); }
    }
    public Builder SetTestID(int value) {
      PrepareBuilder();
      result.hasTestID = true;
      result.testID_ = value;
      return this;
    }
    public Builder ClearTestID() {
      PrepareBuilder();
      result.hasTestID = false;
      result.testID_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Reading Proto.TestInfo.Descriptor runs that class's static initialization the first time this
  /// type is used. The comparison's result is discarded.
  /// </summary>
  static TestInfo() {
    object.ReferenceEquals(global::Proto.TestInfo.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
