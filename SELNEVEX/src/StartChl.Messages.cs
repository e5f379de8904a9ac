/*
 * Defines two message classes, read-only from outside: StartChlInfo, with an int32 UnitID and a
 * uint64 ChlID, and StartChlMap, with four int32 fields. All changes go through a nested Builder,
 * which points at a shared instance and copies it into a private one on the first write.
 * BuildPartial hands that instance out and returns the builder to copy-on-write, so a built
 * message does not change afterwards. Parsing fills a fresh builder from tags read off a coded
 * input stream. Writing emits only fields whose presence flags are set, then any unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class StartChlInfo : pb::GeneratedMessage<StartChlInfo, StartChlInfo.Builder> {
  /// <summary>
  /// The private constructor leaves every presence flag false, so a fresh instance is the empty
  /// message; outside code gets instances only through builders, parsing or DefaultInstance.
  /// </summary>
  private StartChlInfo() { }
  /// <summary>
  /// MakeReadOnly returns the same object, so this shared default stays unchanged only because
  /// builders copy it in PrepareBuilder before any write.
  /// </summary>
  private static readonly StartChlInfo defaultInstance = new StartChlInfo().MakeReadOnly();
  /// <summary>
  /// Names are kept in ordinal sort order because MergeFrom looks them up with Array.BinarySearch
  /// under StringComparer.Ordinal; an out-of-order entry would make lookups miss and send a known
  /// field to the unknown set.
  /// </summary>
  private static readonly string[] _startChlInfoFieldNames = new string[] { "ChlID", "UnitID" };
  /// <summary>
  /// Each tag sits at the same index as its name and equals the field number shifted left by three
  /// with wire type 0 (varint): ChlID is field 2, so (2 &lt;&lt; 3) | 0 = 16, and UnitID is field
  /// 1, giving 8.
  /// </summary>
  private static readonly uint[] _startChlInfoFieldTags = new uint[] { 16, 8 };
  public static StartChlInfo DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override StartChlInfo DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override StartChlInfo ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::StartChl.internal__static_StartChlInfo__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<StartChlInfo, StartChlInfo.Builder> InternalFieldAccessors {
    get { return global::StartChl.internal__static_StartChlInfo__FieldAccessorTable; }
  }
  
  public const int UnitIDFieldNumber = 1;
  /// <summary>
  /// Presence is tracked by this flag rather than by the value, so a UnitID explicitly set to 0
  /// still counts as present and is written.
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
  /// <summary>
  /// Stored as an unsigned 64-bit value, so values above int.MaxValue fit here but not in
  /// StartChlMap.ChlID, which is int32.
  /// </summary>
  private ulong chlID_;
  public bool HasChlID {
    get { return hasChlID; }
  }
  [global::System.CLSCompliant(false)]
  public ulong ChlID {
    get { return chlID_; }
  }
  
  /// <summary>
  /// Both fields must have been set; with only one of them this reports false, even though WriteTo
  /// would still serialize the message by skipping the unset field.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasUnitID) return false;
      if (!hasChlID) return false;
      return true;
    }
  }
  
  /// <summary>
  /// Fields are written in ascending field number, UnitID then ChlID, followed by any unknown
  /// fields kept from parsing or merging.
  /// </summary>
  public override void WriteTo(pb::ICodedOutputStream output) {
    // Called only to fill the memoized size; the returned value is not used here.
    CalcSerializedSize();
    string[] field_names = _startChlInfoFieldNames;
    if (hasUnitID) {
      // field_names[1] is "UnitID" because the name array is sorted by name, not ordered by field
      // number.
      output.WriteInt32(1, field_names[1], UnitID);
    }
    if (hasChlID) {
      output.WriteUInt64(2, field_names[0], ChlID);
    }
    UnknownFields.WriteTo(output);
  }
  
  /// <summary>
  /// -1 marks the size as not yet computed, since real sizes are never negative. The cache is never
  /// reset, which holds because builders copy before writing, so a handed-out message is not
  /// changed again.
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
  /// Sums tag bytes plus varint bytes for each present field. For example, UnitID = 5 gives 1 + 1 =
  /// 2 bytes and ChlID = 300 gives 1 + 2 = 3 bytes, for a size of 5 with no unknown fields. A
  /// negative UnitID costs 1 + 10 bytes because int32 varints are sign-extended to 64 bits.
  /// </summary>
  private int CalcSerializedSize() {
    int size = memoizedSerializedSize;
    if (size != -1) return size;
  
    size = 0;
    if (hasUnitID) {
      size += pb::CodedOutputStream.ComputeInt32Size(1, UnitID);
    }
    if (hasChlID) {
      size += pb::CodedOutputStream.ComputeUInt64Size(2, ChlID);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  /// <summary>
  /// Every ParseFrom overload merges into a new builder, so fields missing from the input stay
  /// unset rather than inheriting values, and it finishes with BuildParsed.
  /// </summary>
  public static StartChlInfo ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StartChlInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StartChlInfo ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StartChlInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StartChlInfo ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StartChlInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  /// <summary>
  /// Reads a varint length prefix and then exactly that many bytes as one message, which lets
  /// several messages share one stream back to back.
  /// </summary>
  public static StartChlInfo ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static StartChlInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static StartChlInfo ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StartChlInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  private StartChlInfo MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  /// <summary>
  /// The new builder shares this instance in read-only mode, so no copy is made until the builder
  /// is first changed.
  /// </summary>
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(StartChlInfo prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<StartChlInfo, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    /// <summary>
    /// A new builder points at the shared default and marks it read-only, so creating one allocates
    /// no message.
    /// </summary>
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(StartChlInfo cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    /// <summary>
    /// True while result may be shared with others (the default, a prototype or an already built
    /// message); every write path must pass through PrepareBuilder while it is true.
    /// </summary>
    private bool resultIsReadOnly;
    private StartChlInfo result;
    
    /// <summary>
    /// Copy-on-write step: allocates a private message and copies the shared one into it. The flag
    /// is cleared before MergeFrom because MergeFrom and the setters call back into this method,
    /// and a flag still set would make them recurse without end.
    /// </summary>
    private StartChlInfo PrepareBuilder() {
      if (resultIsReadOnly) {
        StartChlInfo original = result;
        result = new StartChlInfo();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override StartChlInfo MessageBeingBuilt {
      get { return PrepareBuilder(); }
    }
    
    /// <summary>
    /// Resets by pointing back at the shared default rather than clearing fields, so the previous
    /// result, which may already have been built, is left untouched.
    /// </summary>
    public override Builder Clear() {
      result = DefaultInstance;
      resultIsReadOnly = true;
      return this;
    }
    
    /// <summary>
    /// A read-only result cannot change, so the clone may share it. A private, still-mutable result
    /// is copied through MergeFrom, so the two builders never write to the same instance.
    /// </summary>
    public override Builder Clone() {
      if (resultIsReadOnly) {
        return new Builder(result);
      } else {
        return new Builder().MergeFrom(result);
      }
    }
    
    public override pbd::MessageDescriptor DescriptorForType {
      get { return global::StartChlInfo.Descriptor; }
    }
    
    public override StartChlInfo DefaultInstanceForType {
      get { return global::StartChlInfo.DefaultInstance; }
    }
    
    /// <summary>
    /// Returns the current instance without checking required fields and sets the flag, so a later
    /// setter copies first and the returned message is not changed by further builder use. Calling
    /// it twice with no writes in between returns the same object.
    /// </summary>
    public override StartChlInfo BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    /// <summary>
    /// Other message types fall back to the base class's descriptor-driven merge.
    /// </summary>
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is StartChlInfo) {
        return MergeFrom((StartChlInfo) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(StartChlInfo other) {
      // Merging the shared default adds nothing, so this returns before any copy is made; a
      // different empty instance takes the full path and gives the same result.
      if (other == global::StartChlInfo.DefaultInstance) return this;
      PrepareBuilder();
      // Only fields present on other overwrite this builder's values; fields unset there keep
      // their current values here.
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
    /// PrepareBuilder runs first so the cases below can write straight into result's fields without
    /// going through the setters.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      // Loops until ReadTag returns false, at the end of the input.
      while (input.ReadTag(out tag, out field_name)) {
        // Some readers report a field by name with tag 0. The name is mapped back to its numeric
        // tag through the sorted name table, and a name that is not found is kept as an unknown
        // field.
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_startChlInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _startChlInfoFieldTags[field_ordinal];
          else {
            if (unknownFields == null) {
              // The unknown-field builder is created lazily and seeded with the fields already
              // held, so a message with no unknown data allocates nothing here.
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            continue;
          }
        }
        switch (tag) {
          // A numeric tag of 0 is never valid in the wire format, so it aborts the parse.
          case 0: {
            throw pb::InvalidProtocolBufferException.InvalidTag();
          }
          default: {
            // An end-group tag means this message was being read as a group inside an outer
            // message, so the merge stops here and leaves the rest of the stream to the caller.
            if (pb::WireFormat.IsEndGroupTag(tag)) {
              if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
              }
              return this;
            }
            // Any tag not matched below is kept as an unknown field rather than dropped, including
            // a known field number with the wrong wire type, such as (1 << 3) | 2 = 10.
            if (unknownFields == null) {
              unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
            }
            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
            break;
          }
        case 8: {
          // ReadInt32 fills the field through the ref and returns whether it succeeded; if the
          // field repeats in the input, the last value wins.
          result.hasUnitID = input.ReadInt32(ref result.unitID_);
          break;
        }
        case 16: {
          // Field 2 is read as an unsigned 64-bit varint to match ChlID's ulong type.
          result.hasChlID = input.ReadUInt64(ref result.chlID_);
          break;
        }
        }
      }
    
      // Collected unknown fields are attached only when the loop ends normally; if an exception
      // escapes, they are not attached, although fields already read stay in result.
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
    /// <summary>
    /// Each setter copies first when the result is shared, then sets the value and the flag
    /// together so HasUnitID and UnitID stay consistent.
    /// </summary>
    public Builder SetUnitID(int value) {
      PrepareBuilder();
      result.hasUnitID = true;
      result.unitID_ = value;
      return this;
    }
    /// <summary>
    /// Clearing restores both the flag and the value 0, so a cleared field cannot be told apart
    /// from one never set.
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
    [global::System.CLSCompliant(false)]
    public ulong ChlID {
      get { return result.ChlID; }
      set { SetChlID(value); }
    }
    [global::System.CLSCompliant(false)]
    public Builder SetChlID(ulong value) {
      PrepareBuilder();
      result.hasChlID = true;
      result.chlID_ = value;
      return this;
    }
    public Builder ClearChlID() {
      PrepareBuilder();
      result.hasChlID = false;
      result.chlID_ = 0UL;
      return this;
    }
    
  }
  /// <summary>
  /// Reading StartChl.Descriptor forces StartChl's static constructor to run, and that fills the
  /// internal fields that Descriptor and InternalFieldAccessors return; the comparison result
  /// itself is thrown away.
  /// </summary>
  static StartChlInfo() {
    object.ReferenceEquals(global::StartChl.Descriptor, null);
  }
}

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed partial class StartChlMap : pb::GeneratedMessage<StartChlMap, StartChlMap.Builder> {
  private StartChlMap() { }
  private static readonly StartChlMap defaultInstance = new StartChlMap().MakeReadOnly();
  /// <summary>
  /// Sorted by ordinal order for the BinarySearch in MergeFrom. To add a field, insert its name at
  /// its sorted position and put its tag at the same index in the array below.
  /// </summary>
  private static readonly string[] _startChlMapFieldNames = new string[] { "AuxChlID", "ChlID", "RealChlID", "UnitID" };
  /// <summary>
  /// Tags follow (field number &lt;&lt; 3) | 0: AuxChlID is field 3, giving 24, and RealChlID is
  /// field 4, giving 32, matching the case labels in MergeFrom.
  /// </summary>
  private static readonly uint[] _startChlMapFieldTags = new uint[] { 24, 16, 32, 8 };
  public static StartChlMap DefaultInstance {
    get { return defaultInstance; }
  }
  
  public override StartChlMap DefaultInstanceForType {
    get { return DefaultInstance; }
  }
  
  protected override StartChlMap ThisMessage {
    get { return this; }
  }
  
  public static pbd::MessageDescriptor Descriptor {
    get { return global::StartChl.internal__static_StartChlMap__Descriptor; }
  }
  
  protected override pb::FieldAccess.FieldAccessorTable<StartChlMap, StartChlMap.Builder> InternalFieldAccessors {
    get { return global::StartChl.internal__static_StartChlMap__FieldAccessorTable; }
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
  /// Unlike in StartChlInfo, ChlID here is a signed 32-bit value, read and written with the Int32
  /// methods.
  /// </summary>
  private int chlID_;
  public bool HasChlID {
    get { return hasChlID; }
  }
  public int ChlID {
    get { return chlID_; }
  }
  
  public const int AuxChlIDFieldNumber = 3;
  private bool hasAuxChlID;
  private int auxChlID_;
  public bool HasAuxChlID {
    get { return hasAuxChlID; }
  }
  public int AuxChlID {
    get { return auxChlID_; }
  }
  
  public const int RealChlIDFieldNumber = 4;
  private bool hasRealChlID;
  private int realChlID_;
  public bool HasRealChlID {
    get { return hasRealChlID; }
  }
  public int RealChlID {
    get { return realChlID_; }
  }
  
  /// <summary>
  /// All four fields are required, so a map that lacks any one of them, even RealChlID alone,
  /// reports false.
  /// </summary>
  public override bool IsInitialized {
    get {
      if (!hasUnitID) return false;
      if (!hasChlID) return false;
      if (!hasAuxChlID) return false;
      if (!hasRealChlID) return false;
      return true;
    }
  }
  
  public override void WriteTo(pb::ICodedOutputStream output) {
    CalcSerializedSize();
    string[] field_names = _startChlMapFieldNames;
    if (hasUnitID) {
      // Name indexes come from the sorted table (UnitID 3, ChlID 1, AuxChlID 0, RealChlID 2),
      // while fields are still written in field-number order.
      output.WriteInt32(1, field_names[3], UnitID);
    }
    if (hasChlID) {
      output.WriteInt32(2, field_names[1], ChlID);
    }
    if (hasAuxChlID) {
      output.WriteInt32(3, field_names[0], AuxChlID);
    }
    if (hasRealChlID) {
      output.WriteInt32(4, field_names[2], RealChlID);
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
  /// Uses the same memoized sum as StartChlInfo, but over four int32 fields. With the values 1, 2,
  /// 3 and 4 set, each field costs 1 tag byte plus 1 value byte, so the size is 4 × 2 = 8.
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
    if (hasAuxChlID) {
      size += pb::CodedOutputStream.ComputeInt32Size(3, AuxChlID);
    }
    if (hasRealChlID) {
      size += pb::CodedOutputStream.ComputeInt32Size(4, RealChlID);
    }
    size += UnknownFields.SerializedSize;
    memoizedSerializedSize = size;
    return size;
  }
  public static StartChlMap ParseFrom(pb::ByteString data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StartChlMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StartChlMap ParseFrom(byte[] data) {
    return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
  }
  public static StartChlMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
  }
  public static StartChlMap ParseFrom(global::System.IO.Stream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StartChlMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  public static StartChlMap ParseDelimitedFrom(global::System.IO.Stream input) {
    return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
  }
  public static StartChlMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
    return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
  }
  public static StartChlMap ParseFrom(pb::ICodedInputStream input) {
    return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
  }
  public static StartChlMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
    return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
  }
  private StartChlMap MakeReadOnly() {
    return this;
  }
  
  public static Builder CreateBuilder() { return new Builder(); }
  public override Builder ToBuilder() { return CreateBuilder(this); }
  public override Builder CreateBuilderForType() { return new Builder(); }
  public static Builder CreateBuilder(StartChlMap prototype) {
    return new Builder(prototype);
  }
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Builder : pb::GeneratedBuilder<StartChlMap, Builder> {
    protected override Builder ThisBuilder {
      get { return this; }
    }
    public Builder() {
      result = DefaultInstance;
      resultIsReadOnly = true;
    }
    internal Builder(StartChlMap cloneFrom) {
      result = cloneFrom;
      resultIsReadOnly = true;
    }
    
    private bool resultIsReadOnly;
    private StartChlMap result;
    
    /// <summary>
    /// Uses the same copy-on-write step as StartChlInfo's builder; the flag is cleared before
    /// copying so the nested MergeFrom and setters do not start the copy again.
    /// </summary>
    private StartChlMap PrepareBuilder() {
      if (resultIsReadOnly) {
        StartChlMap original = result;
        result = new StartChlMap();
        resultIsReadOnly = false;
        MergeFrom(original);
      }
      return result;
    }
    
    public override bool IsInitialized {
      get { return result.IsInitialized; }
    }
    
    protected override StartChlMap MessageBeingBuilt {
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
      get { return global::StartChlMap.Descriptor; }
    }
    
    public override StartChlMap DefaultInstanceForType {
      get { return global::StartChlMap.DefaultInstance; }
    }
    
    public override StartChlMap BuildPartial() {
      if (resultIsReadOnly) {
        return result;
      }
      resultIsReadOnly = true;
      return result.MakeReadOnly();
    }
    
    public override Builder MergeFrom(pb::IMessage other) {
      if (other is StartChlMap) {
        return MergeFrom((StartChlMap) other);
      } else {
        base.MergeFrom(other);
        return this;
      }
    }
    
    public override Builder MergeFrom(StartChlMap other) {
      // The reference check against the shared default lets an empty default prototype be merged
      // without forcing a copy.
      if (other == global::StartChlMap.DefaultInstance) return this;
      PrepareBuilder();
      if (other.HasUnitID) {
        UnitID = other.UnitID;
      }
      if (other.HasChlID) {
        ChlID = other.ChlID;
      }
      if (other.HasAuxChlID) {
        AuxChlID = other.AuxChlID;
      }
      if (other.HasRealChlID) {
        RealChlID = other.RealChlID;
      }
      this.MergeUnknownFields(other.UnknownFields);
      return this;
    }
    
    public override Builder MergeFrom(pb::ICodedInputStream input) {
      return MergeFrom(input, pb::ExtensionRegistry.Empty);
    }
    
    /// <summary>
    /// Uses the same tag loop as StartChlInfo with four varint cases; name-based input is resolved
    /// through _startChlMapFieldNames.
    /// </summary>
    public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      PrepareBuilder();
      pb::UnknownFieldSet.Builder unknownFields = null;
      uint tag;
      string field_name;
      while (input.ReadTag(out tag, out field_name)) {
        if(tag == 0 && field_name != null) {
          int field_ordinal = global::System.Array.BinarySearch(_startChlMapFieldNames, field_name, global::System.StringComparer.Ordinal);
          if(field_ordinal >= 0)
            tag = _startChlMapFieldTags[field_ordinal];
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
          result.hasUnitID = input.ReadInt32(ref result.unitID_);
          break;
        }
        case 16: {
          // Field 2 is read as int32 here, so a 64-bit unsigned field 2 exists only in
          // StartChlInfo.
          result.hasChlID = input.ReadInt32(ref result.chlID_);
          break;
        }
        case 24: {
          result.hasAuxChlID = input.ReadInt32(ref result.auxChlID_);
          break;
        }
        case 32: {
          result.hasRealChlID = input.ReadInt32(ref result.realChlID_);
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
    /// <summary>
    /// Setters work as in StartChlInfo: copy if the result is shared, then set the value and the
    /// presence flag together.
    /// </summary>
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
    
    public bool HasAuxChlID {
      get { return result.hasAuxChlID; }
    }
    public int AuxChlID {
      get { return result.AuxChlID; }
      set { SetAuxChlID(value); }
    }
    public Builder SetAuxChlID(int value) {
      PrepareBuilder();
      result.hasAuxChlID = true;
      result.auxChlID_ = value;
      return this;
    }
    public Builder ClearAuxChlID() {
      PrepareBuilder();
      result.hasAuxChlID = false;
      result.auxChlID_ = 0;
      return this;
    }
    
    public bool HasRealChlID {
      get { return result.hasRealChlID; }
    }
    public int RealChlID {
      get { return result.RealChlID; }
      set { SetRealChlID(value); }
    }
    public Builder SetRealChlID(int value) {
      PrepareBuilder();
      result.hasRealChlID = true;
      result.realChlID_ = value;
      return this;
    }
    public Builder ClearRealChlID() {
      PrepareBuilder();
      result.hasRealChlID = false;
      result.realChlID_ = 0;
      return this;
    }
    
  }
  /// <summary>
  /// Forces StartChl to build its descriptor before any StartChlMap member that reads the internal
  /// descriptor fields is used.
  /// </summary>
  static StartChlMap() {
    object.ReferenceEquals(global::StartChl.Descriptor, null);
  }
}

#endregion


#endregion Designer generated code
