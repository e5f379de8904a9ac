/*
 * Defines the CombMapInfo protocol buffer message and its nested Builder. The message holds three
 * required int32 ids with field numbers 1 to 3 and no optional fields. ParseFrom routes bytes
 * through Builder.MergeFrom and BuildParsed, and WriteTo emits the present fields in number order
 * followed by preserved unknown fields. A message counts as initialized only when all three ids
 * have been set, even to 0. A Builder shares its result until the first change, then works on a
 * private copy.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class CombMapInfo : pb::GeneratedMessage<CombMapInfo, CombMapInfo.Builder> {
  private CombMapInfo() { }
  private static readonly CombMapInfo defaultInstance = new CombMapInfo().MakeReadOnly();
  /// <summary>
  /// Sorted ordinally (CombChlID, CombDevID, CombUnitID) for the binary search in MergeFrom. This
  /// order differs from field-number order, so the parallel tag array reads 24, 8, 16.
  /// </summary>
  private static readonly string[] _combMapInfoFieldNames = new string[] { "CombChlID", "CombDevID", "CombUnitID" };
  /// <summary>
  /// Tags are the field number times 8 plus wire type 0 for varints: CombDevID 1 gives 8,
  /// CombUnitID 2 gives 16, CombChlID 3 gives 24.
  /// </summary>
  private static readonly uint[] _combMapInfoFieldTags = new uint[] { 24, 8, 16 };
  public static CombMapInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override CombMapInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override CombMapInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::Proto.CombMapInfo.internal__static_CombMapInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<CombMapInfo, CombMapInfo.Builder> InternalFieldAccessors {
    get { return global::Proto.CombMapInfo.internal__static_CombMapInfo__FieldAccessorTable; }
  }
  
  public const int CombDevIDFieldNumber = 1;
  /// <summary>
  /// The has-flag is kept apart from the value, so an explicit 0 still counts as present and is
  /// written.
  /// </summary>
  private bool hasCombDevID;
  private int combDevID_;
  public bool HasCombDevID {
    get { return hasCombDevID; }
  }
  public int CombDevID {
    get { return combDevID_; }
  }
  
  public const int CombUnitIDFieldNumber = 2;
  private bool hasCombUnitID;
  private int combUnitID_;
  public bool HasCombUnitID {
    get { return hasCombUnitID; }
  }
  public int CombUnitID {
    get { return combUnitID_; }
  }
  
  public const int CombChlIDFieldNumber = 3;
  private bool hasCombChlID;
  private int combChlID_;
  public bool HasCombChlID {
    get { return hasCombChlID; }
  }
  public int CombChlID {
    get { return combChlID_; }
  }
  
  /// <summary>
  /// All three fields are required; a message missing any of them fails this check, whatever the
  /// other values are.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasCombDevID) return false;
      if (!hasCombUnitID) return false;
      if (!hasCombChlID) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Writes fields 1, 2 and 3 in that order, taking each name from its sorted-table index (1, 2,
  /// 0), then any unknown fields kept from parsing.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _combMapInfoFieldNames;
    if (hasCombDevID) {
      output.WriteInt32(1, field_names[1], CombDevID);
    }
    if (hasCombUnitID) {
      output.WriteInt32(2, field_names[2], CombUnitID);
    }
    if (hasCombChlID) {
      output.WriteInt32(3, field_names[0], CombChlID);
    }
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// The value -1 means not yet computed. After the first calculation, both size paths return the
  /// stored number.
  /// </summary>
  private int memoizedSerializedSize = -1;
  public override int SerializedSize {
    get {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      return CalcSerializedSize();
    }
  }
  
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    // Example: CombDevID = 1, CombUnitID = 300 and CombChlID = 2 give 2 + 3 + 2 = 7 bytes, since
    // 300 needs a two-byte varint and each tag fits in one byte. A negative id is sign-extended
    // and takes 10 bytes plus its tag.
    size = 0;
    if (hasCombDevID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, CombDevID);
    }
    if (hasCombUnitID) {
      size += pb::CodedOutputStream.ComputeInt32Size(2, CombUnitID);
    }
    if (hasCombChlID) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, CombChlID);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Every ParseFrom overload merges into a fresh Builder and returns BuildParsed.
  /// </summary>
  public static CombMapInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CombMapInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CombMapInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static CombMapInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static CombMapInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CombMapInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Delimited parsing reads a length prefix before the message body.
  /// </summary>
  public static CombMapInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static CombMapInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static CombMapInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static CombMapInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Returns the same instance. Immutability comes from the Builder's read-only flag, which forces
  /// a copy before the next write.
  /// </summary>
  private CombMapInfo MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(CombMapInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<CombMapInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      // Starts from the shared default instance; nothing is allocated until a setter or merge
      // runs.
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(CombMapInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    /// <summary>
    /// When true, result may be shared and must be copied by PrepareBuilder before any write.
    /// </summary>
    private bool resultIsReadOnly;
    private CombMapInfo result;
    
    /// <summary>
    /// The flag is cleared before MergeFrom(original) because that MergeFrom calls PrepareBuilder
    /// again, which would otherwise recurse. Merging the default instance adds nothing, so the copy
    /// stays empty.
    /// </summary>
    private CombMapInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        CombMapInfo original = result;
        result = new CombMapInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override CombMapInfo MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Points back at the default instance, clearing all three ids and any unknown fields in one
    /// step.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    public override Builder Clone() {
      // A read-only result can be shared; a writable one is merged into a new Builder so the two
      // do not affect each other.
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::CombMapInfo.Descriptor; }
    }
    
    public override CombMapInfo DefaultInstanceForType {
      get { return global::CombMapInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns result without checking required fields, then marks it read-only so the builder's
    /// next change copies first.
    /// </summary>
    public override CombMapInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    /// <summary>
    /// CombMapInfo messages use the typed merge below; any other message type is merged by the base
    /// class.
    /// </summary>
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is CombMapInfo) {
        return MergeFrom((CombMapInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    /// <summary>
    /// Only the default instance itself is skipped, by reference. A separately built empty message
    /// still triggers PrepareBuilder but copies no fields, since none of its has-flags are set.
    /// </summary>
    public override Builder MergeFrom(CombMapInfo other) {
      if (other == global::CombMapInfo.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasCombDevID) {
        CombDevID = other.CombDevID;
      }
      if (other.HasCombUnitID) {
        CombUnitID = other.CombUnitID;
      }
      if (other.HasCombChlID) {
        CombChlID = other.CombChlID;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Loops over tags until the input ends or an end-group tag closes this message. Unknown data
    /// goes into a lazily created unknown-field builder that is stored back at the end.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        // Named input is mapped to a wire tag: "CombUnitID" is found at index 2 and becomes tag
        // 16. A name not in the table is kept as an unknown field.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_combMapInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _combMapInfoFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A zero tag without a name cannot identify a field, so parsing fails here.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag ends this message when it is nested as a group; collected unknown
            // fields are saved first.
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
        // Known tags read directly into result's fields and set the matching has-flag; a repeated
        // tag overwrites the earlier value.
        case 8: {
          result.hasCombDevID = input.ReadInt32(ref result.combDevID_);
          break;
        }
        case 16: {
          result.hasCombUnitID = input.ReadInt32(ref result.combUnitID_);
          break;
        }
        case 24: {
          result.hasCombChlID = input.ReadInt32(ref result.combChlID_);
          break;
        }
        }
      }
    
      if (unknownFields != null) {
        this.UnknownFields = unknownFields.Build();
      }
      return this;
    }
    
    public bool HasCombDevID {
      get { return result.hasCombDevID; }
    }
    public int CombDevID {
      get { return result.CombDevID; }
      set { SetCombDevID(value); }
    }
    /// <summary>
    /// PrepareBuilder runs first so a shared result is copied before it changes; the builder is
    /// returned for chaining.
    /// </summary>
    public Builder SetCombDevID(int value) {
      PrepareBuilder();
      result.hasCombDevID = true;
      result.combDevID_ = value;
      return this;
    }
    /// <summary>
    /// Clearing unsets the flag and zeroes the value, so IsInitialized fails until CombDevID is set
    /// again.
    /// </summary>
    public Builder ClearCombDevID() {
      PrepareBuilder();
      result.hasCombDevID = false;
      result.combDevID_ = 0;
      return this;
    }
    
    public bool HasCombUnitID {
      get { return result.hasCombUnitID; }
    }
    public int CombUnitID {
      get { return result.CombUnitID; }
      set { SetCombUnitID(value); }
    }
    public Builder SetCombUnitID(int value) {
      PrepareBuilder();
      result.hasCombUnitID = true;
      result.combUnitID_ = value;
      return this;
    }
    public Builder ClearCombUnitID() {
      PrepareBuilder();
      result.hasCombUnitID = false;
      result.combUnitID_ = 0;
      return this;
    }
    
    public bool HasCombChlID {
      get { return result.hasCombChlID; }
    }
    public int CombChlID {
      get { return result.CombChlID; }
      set { SetCombChlID(value); }
    }
    public Builder SetCombChlID(int value) {
      PrepareBuilder();
      result.hasCombChlID = true;
      result.combChlID_ = value;
      return this;
    }
    public Builder ClearCombChlID() {
      PrepareBuilder();
      result.hasCombChlID = false;
      result.combChlID_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Touches the Proto.CombMapInfo descriptor only to force its static initialization before this
  /// type is used.
  /// </summary>
  static CombMapInfo() {
    object.ReferenceEquals(global::Proto.CombMapInfo.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
