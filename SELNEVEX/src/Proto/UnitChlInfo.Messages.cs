/*
 * Defines an immutable protocol-buffer message with two required int32 fields and its Builder:
 * UnitID, numbered 1, and ChlID, numbered 2. Parsing merges input into a Builder and finishes with
 * BuildParsed. The Builder copies its shared starting message on the first change, so a message it
 * has returned stays as it was. Writing sends each present field as a tag and a varint, then any
 * unknown fields kept from parsing, and caches the size.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class UnitChlInfo : pb::GeneratedMessage<UnitChlInfo, UnitChlInfo.Builder> {
  private UnitChlInfo() { }
  /// <summary>
  /// Empty instance with both fields unset. It is the starting point of every new or cleared
  /// Builder and is skipped by MergeFrom.
  /// </summary>
  private static readonly UnitChlInfo defaultInstance = new UnitChlInfo().MakeReadOnly();
  /// <summary>
  /// Must stay in ordinal order for the binary search in MergeFrom, and in step with the tag array
  /// below: "ChlID" maps to 16 and "UnitID" to 8.
  /// </summary>
  private static readonly string[] _unitChlInfoFieldNames = new string[] { "ChlID", "UnitID" };
  private static readonly uint[] _unitChlInfoFieldTags = new uint[] { 16, 8 };
  public static UnitChlInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override UnitChlInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override UnitChlInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::Proto.UnitChlInfo.internal__static_UnitChlInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<UnitChlInfo, UnitChlInfo.Builder> InternalFieldAccessors {
    get { return global::Proto.UnitChlInfo.internal__static_UnitChlInfo__FieldAccessorTable; }
  }
  
  public const int UnitIDFieldNumber = 1;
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
  /// <summary>
  /// An int32, unlike the uint64 channel field of UnitChl64Info, so negative values are allowed and
  /// take 10 varint bytes.
  /// </summary>
  private int chlID_;
  public bool HasChlID {
    get { return hasChlID; }
  }
  public int ChlID {
    get { return chlID_; }
  }
  
  /// <summary>
  /// Both fields must be present; a parsed message missing either fails in BuildParsed.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasUnitID) return false;
      if (!hasChlID) return false;
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    // Indexes come from the sorted name array: ChlID is 0 and UnitID is 1.
    string[] field_names = _unitChlInfoFieldNames;
    if (hasUnitID) {
      output.WriteInt32(1, field_names[1], UnitID);
    }
    if (hasChlID) {
      output.WriteInt32(2, field_names[0], ChlID);
    }
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// -1 until the size is first asked for, and never reset afterwards.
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
  /// Example: UnitID = 2 and ChlID = 130 give (1 + 1) + (1 + 2) = 5 bytes. ChlID = -1 instead adds
  /// 1 + 10 = 11 bytes, since a negative int32 is written as a 10-byte varint.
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
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Every overload goes through a new Builder and BuildParsed. The delimited variants read a
  /// length prefix before the message body.
  /// </summary>
  public static UnitChlInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static UnitChlInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static UnitChlInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static UnitChlInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static UnitChlInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static UnitChlInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static UnitChlInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static UnitChlInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static UnitChlInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static UnitChlInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Returns this unchanged; whether an instance is shared is recorded in the Builder.
  /// </summary>
  private UnitChlInfo MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  /// <summary>
  /// The Builder shares this instance until its first change.
  /// </summary>
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(UnitChlInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<UnitChlInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(UnitChlInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    /// <summary>
    /// Set while result is shared with DefaultInstance, a prototype or a returned message, and
    /// cleared once PrepareBuilder has made a private copy.
    /// </summary>
    private bool resultIsReadOnly;
    private UnitChlInfo result;
    
    /// <summary>
    /// Makes a private copy before the first write. The flag is cleared before MergeFrom because
    /// MergeFrom calls this method again and would otherwise recurse without end.
    /// </summary>
    private UnitChlInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        UnitChlInfo original = result;
        result = new UnitChlInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override UnitChlInfo MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Points back at DefaultInstance instead of clearing fields in place, since the current
    /// instance may already be in use elsewhere.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A shared result may be shared by the clone too; a private one is copied so that edits on
    /// either builder stay separate.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::UnitChlInfo.Descriptor; }
    }
    
    public override UnitChlInfo DefaultInstanceForType {
      get { return global::UnitChlInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Hands back result and marks it shared, so later edits on this builder first copy it.
    /// Required fields are not checked.
    /// </summary>
    public override UnitChlInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is UnitChlInfo) {
        return MergeFrom((UnitChlInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Overwrites only the fields that other has set and adds its unknown fields. Merging the
    /// default instance does nothing.
    /// </summary>
    public override Builder MergeFrom(UnitChlInfo other) {
      if (other == global::UnitChlInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasUnitID) {
        UnitID = other.UnitID;
      }
      if (other.HasChlID) {
        ChlID = other.ChlID;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Reads until the stream has no more tags. A field name arriving with tag 0 is looked up by
    /// binary search and turned into its tag, and an unmatched name is stored as unknown. The
    /// unknown-field set is built lazily from the fields already held.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_unitChlInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _unitChlInfoFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        // An unnamed 0 tag throws. An end-group tag ends a nested group's message, and other tags,
        // such as 24 for a field 3, are saved as unknown.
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
          result.hasUnitID = input.ReadInt32(ref result.unitID_);
          break;
        }
        case 16: {
          // The read's return value sets the presence flag; a repeated tag overwrites the earlier
          // value.
          result.hasChlID = input.ReadInt32(ref result.chlID_);
          break;
        }
        }
      }
    
      // Saves the unknown fields on the message once, after the loop.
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
    /// <summary>
    /// Copies a shared result first through PrepareBuilder, then sets the flag and the value
    /// together.
    /// </summary>
    public Builder SetChlID(int value) {
      PrepareBuilder();
      result.hasChlID = true;
      result.chlID_ = value;
      return this;
    }
    /// <summary>
    /// Sets HasChlID to false and ChlID to 0.
    /// </summary>
    public Builder ClearChlID() {
      PrepareBuilder();
      result.hasChlID = false;
      result.chlID_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Reading Proto.UnitChlInfo.Descriptor runs that class's static setup the first time this type
  /// is used.
  /// </summary>
  static UnitChlInfo() {
    object.ReferenceEquals(global::Proto.UnitChlInfo.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
