/*
 * Defines UnitChlStartInfo, a protocol buffer message with three required varint fields (UnitID
 * and ChlID as int, TestID as uint), and its Builder. To read, each static ParseFrom overload runs
 * a fresh Builder's MergeFrom over the input and then calls BuildParsed. To write, WriteTo emits
 * only the fields whose has-flag is set, followed by any unknown fields kept from parsing. The
 * Builder is copy-on-write: it shares a read-only message until the first change, copies it in
 * PrepareBuilder, and BuildPartial hands the message out and marks it read-only again. Descriptor
 * and reflection tables are read from the Proto.UnitChlStartInfo class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class UnitChlStartInfo : pb::GeneratedMessage<UnitChlStartInfo, UnitChlStartInfo.Builder> {
  private UnitChlStartInfo() { }
  private static readonly UnitChlStartInfo defaultInstance = new UnitChlStartInfo().MakeReadOnly();
  /// <summary>
  /// Names are kept in ordinal sorted order so MergeFrom can binary-search them, and each entry
  /// pairs with the tag at the same index in the next array; the two arrays must change together.
  /// </summary>
  private static readonly string[] _unitChlStartInfoFieldNames = new string[] { "ChlID", "TestID", "UnitID" };
  /// <summary>
  /// Each tag is the field number shifted left three bits with wire type 0 (varint): ChlID is field
  /// 2, so 2&lt;&lt;3 = 16; TestID 3&lt;&lt;3 = 24; UnitID 1&lt;&lt;3 = 8.
  /// </summary>
  private static readonly uint[] _unitChlStartInfoFieldTags = new uint[] { 16, 24, 8 };
  public static UnitChlStartInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override UnitChlStartInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override UnitChlStartInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    // The descriptor is held by Proto.UnitChlStartInfo, a different type from this namespace-less
    // class of the same name. The static constructor at the end reads that class's Descriptor so
    // its static initialization has run before this getter is used.
    get { return global::Proto.UnitChlStartInfo.internal__static_UnitChlStartInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<UnitChlStartInfo, UnitChlStartInfo.Builder> InternalFieldAccessors {
    get { return global::Proto.UnitChlStartInfo.internal__static_UnitChlStartInfo__FieldAccessorTable; }
  }
  
  public const int UnitIDFieldNumber = 1;
  /// <summary>
  /// The has-flag, not a non-zero value, decides whether a field is written and whether
  /// IsInitialized passes, so an explicit 0 still counts as present.
  /// </summary>
  private bool hasUnitID;
  private int unitID_;
  public bool HasUnitID {
    get { return hasUnitID; }
  }
  public int UnitID {
    get { return unitID_; }
  }
  
  public const int ChlIDFieldNumber = 2;
  private bool hasChlID;
  private int chlID_;
  public bool HasChlID {
    get { return hasChlID; }
  }
  public int ChlID {
    get { return chlID_; }
  }
  
  public const int TestIDFieldNumber = 3;
  private bool hasTestID;
  private uint testID_;
  public bool HasTestID {
    get { return hasTestID; }
  }
  [global::System.CLSCompliant(false)]
  public uint TestID {
    get { return testID_; }
  }
  
  /// <summary>
  /// All three fields are required: a message parsed from bytes that carried only UnitID and ChlID
  /// reports false here.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasUnitID) return false;
      if (!hasChlID) return false;
      if (!hasTestID) return false;
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Fills the memoized size before any bytes are written; the returned value is not used by the
    // write itself.
    CalcSerializedSize();
    string[] field_names = _unitChlStartInfoFieldNames;
    if (hasUnitID) {
      // field_names is indexed by sorted position, not field number: UnitID is at index 2, ChlID
      // at 0, TestID at 1.
      output.WriteInt32(1, field_names[2], UnitID);
    }
    if (hasChlID) {
      output.WriteInt32(2, field_names[0], ChlID);
    }
    if (hasTestID) {
      output.WriteUInt32(3, field_names[1], TestID);
    }
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// -1 marks the cache as empty; once a size is stored it is reused on every later call, so the
  /// fields must not change after the size is first taken.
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
  /// Sums tag byte plus varint bytes for each present field. Example: UnitID 5, ChlID 2, TestID 300
  /// gives 2 + 2 + 3 = 7, since 300 needs two varint bytes; a negative Int32 such as -1 takes ten
  /// value bytes, so that field alone costs 11.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasUnitID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, UnitID);
    }
    if (hasChlID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, ChlID);
    }
    if (hasTestID) {
      size += pb::CodedOutputStream.ComputeUInt32Size(3, TestID);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Each ParseFrom overload starts from an empty Builder, merges the input and finishes with
  /// BuildParsed; the overloads differ only in input kind and in whether an extension registry is
  /// passed.
  /// </summary>
  public static UnitChlStartInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static UnitChlStartInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static UnitChlStartInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static UnitChlStartInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static UnitChlStartInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static UnitChlStartInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// The delimited form reads a varint length prefix and then exactly that many bytes, so several
  /// messages can follow one another in the same stream.
  /// </summary>
  public static UnitChlStartInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static UnitChlStartInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static UnitChlStartInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static UnitChlStartInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// With no repeated fields there is nothing to freeze; the method only returns the instance.
  /// </summary>
  private UnitChlStartInfo MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  /// <summary>
  /// The new Builder shares this instance; nothing is copied until the Builder is first changed.
  /// </summary>
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(UnitChlStartInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<UnitChlStartInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(UnitChlStartInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private UnitChlStartInfo result;
    
    /// <summary>
    /// Copy-on-write step: a shared message is replaced by a fresh instance, and the old one is
    /// merged in field by field. resultIsReadOnly is cleared before MergeFrom because the setters
    /// that MergeFrom calls each call PrepareBuilder again; with the flag still set, they would
    /// start another copy.
    /// </summary>
    private UnitChlStartInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        UnitChlStartInfo original = result;
        result = new UnitChlStartInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override UnitChlStartInfo MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result can safely be shared by both builders; a mutable one is merged into a new
    /// Builder so the two never share a message that can still change.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::UnitChlStartInfo.Descriptor; }
    }
    
    public override UnitChlStartInfo DefaultInstanceForType {
      get { return global::UnitChlStartInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns the current message and marks it shared, so the next setter on this Builder copies
    /// it instead of changing the returned message. Required fields are not checked here.
    /// </summary>
    public override UnitChlStartInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is UnitChlStartInfo) {
        return MergeFrom((UnitChlStartInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(UnitChlStartInfo other) {
      // The reference check makes merging the default instance a no-op. Otherwise only fields set
      // in other overwrite this Builder's values, and unset ones leave existing values alone.
      if (other == global::UnitChlStartInfo.DefaultInstance) return this;
      PrepareBuilder();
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
    /// Reads tags until the input ends or an end-group tag appears. Unknown fields go into a
    /// builder seeded from the current UnknownFields, which is created only when the first unknown
    /// tag shows up, so previously kept unknown data survives.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        // A zero tag with a name means the input identified the field by name. The name is looked
        // up in the sorted array and replaced by its numeric tag; an unmatched name is stored as
        // an unknown field.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_unitChlStartInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _unitChlStartInfoFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A bare zero tag cannot occur in valid data and is rejected.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested as a group; unknown fields
            // collected so far are stored before returning.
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
          // Reads straight into the result, and the call's return value sets the has-flag; if the
          // same tag appears again, the later value overwrites the earlier one.
          result.hasUnitID = input.ReadInt32(ref result.unitID_);
          break;
        }
        case 16: {
          result.hasChlID = input.ReadInt32(ref result.chlID_);
          break;
        }
        case 24: {
          result.hasTestID = input.ReadUInt32(ref result.testID_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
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
    /// <summary>
    /// Resets both the flag and the value to 0, so a cleared field is neither written nor accepted
    /// by IsInitialized.
    /// </summary>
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
    [global::System.CLSCompliant(false)]
    public uint TestID {
      get { return result.TestID; }
      set { SetTestID(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetTestID(uint value) {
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
  /// Reading Proto.UnitChlStartInfo.Descriptor triggers that type's static initialization; the
  /// ReferenceEquals result is discarded.
  /// </summary>
  static UnitChlStartInfo() {
    object.ReferenceEquals(global::Proto.UnitChlStartInfo.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
