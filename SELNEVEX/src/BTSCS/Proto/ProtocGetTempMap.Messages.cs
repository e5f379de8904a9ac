/*
 * Defines four protocol-buffer messages for a temperature-map exchange: a request,
 * ProtocGetTempMap, holding a device type, a device id and an optional unit id, and a response,
 * ProtocGetTempMapResp, that echoes those fields, adds a required result code and carries repeated
 * ThermostatMap and OtherDevMap entries. A built message is not changed after it is built, and its
 * nested Builder shares a read-only instance until the first change, when PrepareBuilder swaps in
 * a private copy. Parsing runs from the static ParseFrom overloads into
 * Builder.MergeFrom(ICodedInputStream), which dispatches on wire tags and keeps unrecognized
 * fields, and ends in BuildParsed. Writing caches the encoded size, then emits set fields in
 * field-number order followed by any kept unknown fields. Descriptors and reflection accessors
 * come from static members of BTSCS.Proto.ProtocGetTempMap, which each type's static constructor
 * forces to initialize first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace BTSCS {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ThermostatMap : pb::GeneratedMessage<ThermostatMap, ThermostatMap.Builder> {
    /// <summary>
    /// The constructor is private, so outside code gets a ThermostatMap only from DefaultInstance,
    /// a Builder or a ParseFrom call, never as a bare mutable object.
    /// </summary>
    private ThermostatMap() { }
    /// <summary>
    /// Empty shared instance with no field set; every new Builder starts from it, and MergeFrom
    /// recognises it by reference and skips it.
    /// </summary>
    private static readonly ThermostatMap defaultInstance = new ThermostatMap().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order because MergeFrom finds a name with Array.BinarySearch;
    /// WriteTo indexes this array by sorted position, so ThermostatID is element 2 and ChlID
    /// element 0.
    /// </summary>
    private static readonly string[] _thermostatMapFieldNames = new string[] { "ChlID", "FloorID", "ThermostatID", "UnitID" };
    /// <summary>
    /// Wire tags parallel to the name array, each being the field number shifted left three bits
    /// with varint wire type 0: ChlID is field 4, so 4 &lt;&lt; 3 = 32. Reordering one array
    /// without the other would map names to the wrong fields.
    /// </summary>
    private static readonly uint[] _thermostatMapFieldTags = new uint[] { 32, 16, 8, 24 };
    public static ThermostatMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ThermostatMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ThermostatMap ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reflection metadata is held by the static BTSCS.Proto.ProtocGetTempMap class; the static
    /// constructor at the end of this type makes sure that class is initialized before this is
    /// read.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGetTempMap.internal__static_BTSCS_ThermostatMap__Descriptor; }
    }
    
    /// <summary>
    /// Table the base message class uses for reflection-based field access, such as generic merging
    /// of a foreign IMessage.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ThermostatMap, ThermostatMap.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGetTempMap.internal__static_BTSCS_ThermostatMap__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each field pairs a has-flag with its value so an explicit 0 can be told apart from an absent
    /// field, whose getter also returns 0.
    /// </summary>
    public const int ThermostatIDFieldNumber = 1;
    private bool hasThermostatID;
    private int thermostatID_;
    public bool HasThermostatID {
      get { return hasThermostatID; }
    }
    public int ThermostatID {
      get { return thermostatID_; }
    }
    
    public const int FloorIDFieldNumber = 2;
    private bool hasFloorID;
    private int floorID_;
    public bool HasFloorID {
      get { return hasFloorID; }
    }
    public int FloorID {
      get { return floorID_; }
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
    
    /// <summary>
    /// Field 4 follows the same pattern as the three before it; all four are int32 and all four are
    /// required by IsInitialized.
    /// </summary>
    public const int ChlIDFieldNumber = 4;
    private bool hasChlID;
    private int chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    public int ChlID {
      get { return chlID_; }
    }
    
    /// <summary>
    /// All four fields are required: if any one is unset this reports false, and BuildParsed and
    /// Build reject the message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasThermostatID) return false;
        if (!hasFloorID) return false;
        if (!hasUnitID) return false;
        if (!hasChlID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed first so the memoized value is filled before any bytes are written;
    /// fields are then written in field-number order 1 to 4, each only when its has-flag is set,
    /// and kept unknown fields are appended unchanged at the end.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _thermostatMapFieldNames;
      if (hasThermostatID) {
        // The number 1 selects the field on the wire; field_names[2] is the matching entry of the
        // sorted name array, passed for output formats that key fields by name.
        output.WriteInt32(1, field_names[2], ThermostatID);
      }
      if (hasFloorID) {
        output.WriteInt32(2, field_names[1], FloorID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasChlID) {
        output.WriteInt32(4, field_names[0], ChlID);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed, since any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size when present, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Sums tag plus varint bytes for each set field. ThermostatID = 300 costs 1 tag byte plus 2
    /// value bytes = 3, and a negative value such as -1 costs 1 + 10 = 11 because negative int32
    /// values are sign-extended to 64 bits on the wire. A message with no field set sizes to 0 plus
    /// its unknown-field bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasThermostatID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ThermostatID);
      }
      if (hasFloorID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, FloorID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ChlID);
      }
      // Unknown fields are counted so the size matches what WriteTo emits when a parsed message is
      // written back.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload fills a new builder and finishes with BuildParsed, which rejects a
    /// result whose IsInitialized is false, so input missing any of the four fields fails here
    /// instead of yielding a partial message.
    /// </summary>
    public static ThermostatMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ThermostatMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ThermostatMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ThermostatMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ThermostatMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ThermostatMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can
    /// follow one another on one stream.
    /// </summary>
    public static ThermostatMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ThermostatMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Overload for an already opened coded stream; with no registry it behaves like passing
    /// ExtensionRegistry.Empty.
    /// </summary>
    public static ThermostatMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ThermostatMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// ThermostatMap has only scalar fields, so there is nothing to freeze and the same instance is
    /// returned.
    /// </summary>
    private ThermostatMap MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder starts from the default instance, while ToBuilder and CreateBuilder(prototype)
    /// start by sharing the given message until the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ThermostatMap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ThermostatMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance; resultIsReadOnly stays true until a change forces
      /// PrepareBuilder to make a private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares an existing message instead of copying it; the read-only flag ensures that message
      /// is never written through this builder.
      /// </summary>
      internal Builder(ThermostatMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may also be seen elsewhere: the default instance, a prototype, or a
      /// message already returned from BuildPartial. Every mutator goes through PrepareBuilder,
      /// which checks this flag.
      /// </summary>
      private bool resultIsReadOnly;
      private ThermostatMap result;
      
      /// <summary>
      /// Copy-on-write step: a fresh instance replaces result, the flag is cleared, then the old
      /// values are merged in. The flag must be cleared before MergeFrom, because MergeFrom calls
      /// PrepareBuilder again and would otherwise loop without end. When the old value is the
      /// default instance, MergeFrom returns at once and the copy stays empty.
      /// </summary>
      private ThermostatMap PrepareBuilder() {
        if (resultIsReadOnly) {
          ThermostatMap original = result;
          result = new ThermostatMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reports the required-field check of the current result without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder may write into this object, so it is made private first through
      /// PrepareBuilder.
      /// </summary>
      protected override ThermostatMap MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance without allocating; messages built earlier keep
      /// their values because a built result is never written again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; one still being edited must be copied,
      /// otherwise two builders would write into the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ThermostatMap.Descriptor; }
      }
      
      public override ThermostatMap DefaultInstanceForType {
        get { return global::BTSCS.ThermostatMap.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without checking required fields and marks it read-only, so the next change
      /// on this builder copies it first and the returned message keeps its values. Two calls with
      /// no change in between return the same instance.
      /// </summary>
      public override ThermostatMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A ThermostatMap goes to the typed merge; any other message type is handed to the base
      /// class, which merges through reflection.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ThermostatMap) {
          return MergeFrom((ThermostatMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies each field that is set in other, overwriting the builder's value, and leaves fields
      /// unset in other alone: a builder holding FloorID 3 merged with a message holding only
      /// UnitID 7 ends with FloorID 3 and UnitID 7. Merging the default instance is skipped before
      /// any copy is made.
      /// </summary>
      public override Builder MergeFrom(ThermostatMap other) {
        if (other == global::BTSCS.ThermostatMap.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasThermostatID) {
          // Goes through the property setter, which calls PrepareBuilder again; that call does
          // nothing now because the copy already exists.
          ThermostatID = other.ThermostatID;
        }
        if (other.HasFloorID) {
          FloorID = other.FloorID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        // Unknown fields of other are merged into this builder's unknown fields, so they survive a
        // merge and are written back later.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Without a registry, parsing uses the empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag returns false or an end-group tag arrives, sends known
      /// tags to their fields and all others to ParseUnknownField. The unknown-field builder is
      /// created only when the first unknown field appears, seeded with the unknown fields already
      /// present, and stored back on every normal exit. A field that appears twice keeps the last
      /// value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name comes from inputs that identify fields by name; the name is
          // turned into its wire tag through the sorted table, so "UnitID" is found at index 3 and
          // becomes tag 24.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_thermostatMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _thermostatMapFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name that is not in the table is kept as an unknown field, and continue skips
              // the tag switch for it.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field key, so parsing stops with an
              // exception; fields already read into result stay set on the builder.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is read as a group inside another
              // message; unknown fields gathered so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as unknown, including a known field number sent with another
              // wire type: field 1 sent length-delimited has tag 10, not 8, and lands here.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes straight into the result's field and returns whether a value was
            // read, which becomes the has-flag.
            result.hasThermostatID = input.ReadInt32(ref result.thermostatID_);
            break;
          }
          case 16: {
            result.hasFloorID = input.ReadInt32(ref result.floorID_);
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
          }
        }
      
        // Unknown fields are stored only if at least one was seen, leaving the existing set
        // untouched otherwise.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads the flag from the current result without forcing a copy.
      /// </summary>
      public bool HasThermostatID {
        get { return result.hasThermostatID; }
      }
      public int ThermostatID {
        get { return result.ThermostatID; }
        set { SetThermostatID(value); }
      }
      /// <summary>
      /// Any int32 is accepted, including 0 and negatives; the has-flag is set even for 0, so the
      /// value is still written.
      /// </summary>
      public Builder SetThermostatID(int value) {
        PrepareBuilder();
        result.hasThermostatID = true;
        result.thermostatID_ = value;
        return this;
      }
      /// <summary>
      /// Resets the field to unset and 0, so WriteTo skips it and IsInitialized becomes false,
      /// since every field of this message is required.
      /// </summary>
      public Builder ClearThermostatID() {
        PrepareBuilder();
        result.hasThermostatID = false;
        result.thermostatID_ = 0;
        return this;
      }
      
      public bool HasFloorID {
        get { return result.hasFloorID; }
      }
      public int FloorID {
        get { return result.FloorID; }
        set { SetFloorID(value); }
      }
      public Builder SetFloorID(int value) {
        PrepareBuilder();
        result.hasFloorID = true;
        result.floorID_ = value;
        return this;
      }
      public Builder ClearFloorID() {
        PrepareBuilder();
        result.hasFloorID = false;
        result.floorID_ = 0;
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
      
    }
    /// <summary>
    /// The value of the comparison is not used; reading the descriptor runs the static
    /// initialization of BTSCS.Proto.ProtocGetTempMap before this type's descriptor or accessor
    /// table is needed.
    /// </summary>
    static ThermostatMap() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGetTempMap.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class OtherDevMap : pb::GeneratedMessage<OtherDevMap, OtherDevMap.Builder> {
    /// <summary>
    /// OtherDevMap carries the same four required ids as ThermostatMap plus a fifth required int32,
    /// ThermostatType, and follows the same building, parsing and writing scheme.
    /// </summary>
    private OtherDevMap() { }
    private static readonly OtherDevMap defaultInstance = new OtherDevMap().MakeReadOnly();
    /// <summary>
    /// "ThermostatID" sorts before "ThermostatType" because 'I' precedes 'T' ordinally, so
    /// ThermostatType sits at index 3 and UnitID moves to index 4; BinarySearch relies on this
    /// order.
    /// </summary>
    private static readonly string[] _otherDevMapFieldNames = new string[] { "ChlID", "FloorID", "ThermostatID", "ThermostatType", "UnitID" };
    /// <summary>
    /// ThermostatType is field 5 with varint wire type 0, so its tag is 5 &lt;&lt; 3 = 40; each tag
    /// sits at the same index as its name.
    /// </summary>
    private static readonly uint[] _otherDevMapFieldTags = new uint[] { 32, 16, 8, 40, 24 };
    public static OtherDevMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override OtherDevMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override OtherDevMap ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGetTempMap.internal__static_BTSCS_OtherDevMap__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<OtherDevMap, OtherDevMap.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGetTempMap.internal__static_BTSCS_OtherDevMap__FieldAccessorTable; }
    }
    
    public const int ThermostatIDFieldNumber = 1;
    private bool hasThermostatID;
    private int thermostatID_;
    public bool HasThermostatID {
      get { return hasThermostatID; }
    }
    public int ThermostatID {
      get { return thermostatID_; }
    }
    
    public const int FloorIDFieldNumber = 2;
    private bool hasFloorID;
    private int floorID_;
    public bool HasFloorID {
      get { return hasFloorID; }
    }
    public int FloorID {
      get { return floorID_; }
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
    
    /// <summary>
    /// Field 5, with the same has-flag and value pairing as the other four fields.
    /// </summary>
    public const int ThermostatTypeFieldNumber = 5;
    private bool hasThermostatType;
    private int thermostatType_;
    public bool HasThermostatType {
      get { return hasThermostatType; }
    }
    public int ThermostatType {
      get { return thermostatType_; }
    }
    
    /// <summary>
    /// All five fields are required; a ThermostatMap-shaped entry without ThermostatType is
    /// rejected as incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasThermostatID) return false;
        if (!hasFloorID) return false;
        if (!hasUnitID) return false;
        if (!hasChlID) return false;
        if (!hasThermostatType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order 1 to 5, each only when set, then kept unknown
    /// fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _otherDevMapFieldNames;
      if (hasThermostatID) {
        output.WriteInt32(1, field_names[2], ThermostatID);
      }
      if (hasFloorID) {
        output.WriteInt32(2, field_names[1], FloorID);
      }
      if (hasUnitID) {
        // UnitID is at index 4 here, not 3 as in ThermostatMap, because ThermostatType sorts
        // before it.
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasChlID) {
        output.WriteInt32(4, field_names[0], ChlID);
      }
      if (hasThermostatType) {
        output.WriteInt32(5, field_names[3], ThermostatType);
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
    /// With all five fields set to non-negative values below 128, each costs 1 tag byte plus 1
    /// value byte, giving 5 × 2 = 10 bytes plus unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasThermostatID) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, ThermostatID);
      }
      if (hasFloorID) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, FloorID);
      }
      if (hasUnitID) {
        size += pb::CodedOutputStream.ComputeInt32Size(3, UnitID);
      }
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, ChlID);
      }
      if (hasThermostatType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ThermostatType);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static OtherDevMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static OtherDevMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static OtherDevMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static OtherDevMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static OtherDevMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static OtherDevMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static OtherDevMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static OtherDevMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static OtherDevMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static OtherDevMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only scalar fields, so nothing needs freezing.
    /// </summary>
    private OtherDevMap MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OtherDevMap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<OtherDevMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(OtherDevMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private OtherDevMap result;
      
      /// <summary>
      /// Same copy-on-write step as in ThermostatMap: the flag is cleared before MergeFrom so the
      /// nested PrepareBuilder call does not recurse.
      /// </summary>
      private OtherDevMap PrepareBuilder() {
        if (resultIsReadOnly) {
          OtherDevMap original = result;
          result = new OtherDevMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override OtherDevMap MessageBeingBuilt {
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
        get { return global::BTSCS.OtherDevMap.Descriptor; }
      }
      
      public override OtherDevMap DefaultInstanceForType {
        get { return global::BTSCS.OtherDevMap.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only without a required-field check; later changes on this builder
      /// work on a fresh copy.
      /// </summary>
      public override OtherDevMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is OtherDevMap) {
          return MergeFrom((OtherDevMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set fields of other overwrite this builder's values, including ThermostatType; unset ones
      /// are left as they are.
      /// </summary>
      public override Builder MergeFrom(OtherDevMap other) {
        if (other == global::BTSCS.OtherDevMap.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasThermostatID) {
          ThermostatID = other.ThermostatID;
        }
        if (other.HasFloorID) {
          FloorID = other.FloorID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasThermostatType) {
          ThermostatType = other.ThermostatType;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as ThermostatMap's parser, with one more case for tag 40.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            // A named field is mapped through the sorted table; "ThermostatType" is found at index
            // 3 and becomes tag 40.
            int field_ordinal = global::System.Array.BinarySearch(_otherDevMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _otherDevMapFieldTags[field_ordinal];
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
            result.hasThermostatID = input.ReadInt32(ref result.thermostatID_);
            break;
          }
          case 16: {
            result.hasFloorID = input.ReadInt32(ref result.floorID_);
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
          // Tag 40 is field 5 as a varint, read directly into the result along with its has-flag.
          case 40: {
            result.hasThermostatType = input.ReadInt32(ref result.thermostatType_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasThermostatID {
        get { return result.hasThermostatID; }
      }
      public int ThermostatID {
        get { return result.ThermostatID; }
        set { SetThermostatID(value); }
      }
      public Builder SetThermostatID(int value) {
        PrepareBuilder();
        result.hasThermostatID = true;
        result.thermostatID_ = value;
        return this;
      }
      public Builder ClearThermostatID() {
        PrepareBuilder();
        result.hasThermostatID = false;
        result.thermostatID_ = 0;
        return this;
      }
      
      public bool HasFloorID {
        get { return result.hasFloorID; }
      }
      public int FloorID {
        get { return result.FloorID; }
        set { SetFloorID(value); }
      }
      public Builder SetFloorID(int value) {
        PrepareBuilder();
        result.hasFloorID = true;
        result.floorID_ = value;
        return this;
      }
      public Builder ClearFloorID() {
        PrepareBuilder();
        result.hasFloorID = false;
        result.floorID_ = 0;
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
      
      public bool HasThermostatType {
        get { return result.hasThermostatType; }
      }
      public int ThermostatType {
        get { return result.ThermostatType; }
        set { SetThermostatType(value); }
      }
      /// <summary>
      /// Sets field 5 and its has-flag; 0 is stored as a set value, not as absent.
      /// </summary>
      public Builder SetThermostatType(int value) {
        PrepareBuilder();
        result.hasThermostatType = true;
        result.thermostatType_ = value;
        return this;
      }
      public Builder ClearThermostatType() {
        PrepareBuilder();
        result.hasThermostatType = false;
        result.thermostatType_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces initialization of the shared descriptor class before this type's reflection members
    /// are used.
    /// </summary>
    static OtherDevMap() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGetTempMap.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetTempMap : pb::GeneratedMessage<ProtocGetTempMap, ProtocGetTempMap.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Request message with required DevType and DevID and an optional UnitID; it also implements
    /// BTSCS.ProtoInterface.
    /// </summary>
    private ProtocGetTempMap() { }
    private static readonly ProtocGetTempMap defaultInstance = new ProtocGetTempMap().MakeReadOnly();
    /// <summary>
    /// Sorted names for the binary search: DevID is index 0, DevType 1, UnitID 2.
    /// </summary>
    private static readonly string[] _protocGetTempMapFieldNames = new string[] { "DevID", "DevType", "UnitID" };
    /// <summary>
    /// Tags parallel to the names: DevID is field 2 (tag 16), DevType field 1 (tag 8), UnitID field
    /// 3 (tag 24).
    /// </summary>
    private static readonly uint[] _protocGetTempMapFieldTags = new uint[] { 16, 8, 24 };
    public static ProtocGetTempMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetTempMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetTempMap ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGetTempMap.internal__static_BTSCS_ProtocGetTempMap__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetTempMap, ProtocGetTempMap.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGetTempMap.internal__static_BTSCS_ProtocGetTempMap__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum holding a constant value; nothing in this type reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 218,
      }

    }
    #endregion
    
    public const int DevTypeFieldNumber = 1;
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
    /// <summary>
    /// Set to 0 explicitly, the same as the type's default; HasUnitID stays false until a value is
    /// set or parsed.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// UnitID is not checked, so a request with only DevType and DevID set is complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes DevType, DevID and UnitID in field order when set, then kept unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetTempMapFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[2], UnitID);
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
    /// Example: DevType 1 and DevID 5 with no UnitID cost 2 + 2 = 4 bytes; adding UnitID 200 adds 1
    /// tag byte plus 2 value bytes for 7 in total.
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocGetTempMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetTempMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetTempMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetTempMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetTempMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetTempMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetTempMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetTempMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetTempMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetTempMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only scalar fields, so the instance is returned without further work.
    /// </summary>
    private ProtocGetTempMap MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetTempMap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetTempMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetTempMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetTempMap result;
      
      /// <summary>
      /// Copies the shared result into a private instance before the first change, clearing the
      /// flag first so the nested MergeFrom does not recurse.
      /// </summary>
      private ProtocGetTempMap PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetTempMap original = result;
          result = new ProtocGetTempMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetTempMap MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocGetTempMap.Descriptor; }
      }
      
      public override ProtocGetTempMap DefaultInstanceForType {
        get { return global::BTSCS.ProtocGetTempMap.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out the current result without checking DevType and DevID; use Build when both must
      /// be present.
      /// </summary>
      public override ProtocGetTempMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetTempMap) {
          return MergeFrom((ProtocGetTempMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set fields of other overwrite this builder's values; an unset UnitID in other leaves this
      /// builder's UnitID as it is.
      /// </summary>
      public override Builder MergeFrom(ProtocGetTempMap other) {
        if (other == global::BTSCS.ProtocGetTempMap.DefaultInstance) return this;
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
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the map messages, with cases for tags 8, 16 and 24 only; anything else
      /// becomes an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetTempMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetTempMapFieldTags[field_ordinal];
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
              // An end-group tag returns early, after storing any unknown fields gathered.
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
          }
        }
      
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
      /// Sets field 1 and its has-flag; DevType is one of the two fields IsInitialized requires.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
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
      /// <summary>
      /// UnitID is optional, so clearing it leaves IsInitialized unchanged and only removes the
      /// field from the output.
      /// </summary>
      public Builder ClearUnitID() {
        PrepareBuilder();
        result.hasUnitID = false;
        result.unitID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces initialization of the shared descriptor class before this type's reflection members
    /// are used.
    /// </summary>
    static ProtocGetTempMap() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGetTempMap.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetTempMapResp : pb::GeneratedMessage<ProtocGetTempMapResp, ProtocGetTempMapResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Response message that echoes DevType, DevID and the optional UnitID, adds a required Result,
    /// and holds two repeated lists of nested map messages; it implements BTSCS.ProtoRespInterface.
    /// </summary>
    private ProtocGetTempMapResp() { }
    private static readonly ProtocGetTempMapResp defaultInstance = new ProtocGetTempMapResp().MakeReadOnly();
    /// <summary>
    /// Sorted names for the binary search; WriteTo relies on these positions, for example ChlMaps
    /// at 0 and OtherMaps at 3.
    /// </summary>
    private static readonly string[] _protocGetTempMapRespFieldNames = new string[] { "ChlMaps", "DevID", "DevType", "OtherMaps", "Result", "UnitID" };
    /// <summary>
    /// 42 and 50 are fields 5 and 6 with wire type 2, length-delimited: 5 &lt;&lt; 3 | 2 = 42 and 6
    /// &lt;&lt; 3 | 2 = 50. The scalar fields use wire type 0.
    /// </summary>
    private static readonly uint[] _protocGetTempMapRespFieldTags = new uint[] { 42, 16, 8, 50, 32, 24 };
    public static ProtocGetTempMapResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetTempMapResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetTempMapResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGetTempMap.internal__static_BTSCS_ProtocGetTempMapResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetTempMapResp, ProtocGetTempMapResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGetTempMap.internal__static_BTSCS_ProtocGetTempMapResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Single-member enum holding a constant value; nothing in this type reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 32986,
      }

    }
    #endregion
    
    public const int DevTypeFieldNumber = 1;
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
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// Field 4 is required by IsInitialized, unlike UnitID.
    /// </summary>
    public const int ResultFieldNumber = 4;
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    public const int ChlMapsFieldNumber = 5;
    /// <summary>
    /// Each message owns its list; PopsicleList can be frozen, and MakeReadOnly freezes it when the
    /// message is built, after which it refuses changes.
    /// </summary>
    private pbc::PopsicleList<global::BTSCS.ThermostatMap> chlMaps_ = new pbc::PopsicleList<global::BTSCS.ThermostatMap>();
    /// <summary>
    /// Returns the internal list itself, typed as IList; once the message is built it is frozen and
    /// cannot be changed through this property.
    /// </summary>
    public scg::IList<global::BTSCS.ThermostatMap> ChlMapsList {
      get { return chlMaps_; }
    }
    public int ChlMapsCount {
      get { return chlMaps_.Count; }
    }
    /// <summary>
    /// Index access into the list; an index outside 0 to ChlMapsCount - 1 throws as for any list.
    /// </summary>
    public global::BTSCS.ThermostatMap GetChlMaps(int index) {
      return chlMaps_[index];
    }
    
    public const int OtherMapsFieldNumber = 6;
    private pbc::PopsicleList<global::BTSCS.OtherDevMap> otherMaps_ = new pbc::PopsicleList<global::BTSCS.OtherDevMap>();
    public scg::IList<global::BTSCS.OtherDevMap> OtherMapsList {
      get { return otherMaps_; }
    }
    public int OtherMapsCount {
      get { return otherMaps_.Count; }
    }
    public global::BTSCS.OtherDevMap GetOtherMaps(int index) {
      return otherMaps_[index];
    }
    
    /// <summary>
    /// Requires DevType, DevID and Result, and also that every element of both lists is complete;
    /// UnitID may be absent and empty lists pass. One ThermostatMap missing ChlID makes the whole
    /// response incomplete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        foreach (global::BTSCS.ThermostatMap element in ChlMapsList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.OtherDevMap element in OtherMapsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Scalars are written in field order when set; each list is written only when it has entries,
    /// one length-prefixed element per entry under field 5 or 6, followed by kept unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetTempMapRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[4], Result);
      }
      // Each ThermostatMap entry goes out under tag 42 with its own length prefix, in list order.
      if (chlMaps_.Count > 0) {
        output.WriteMessageArray(5, field_names[0], chlMaps_);
      }
      if (otherMaps_.Count > 0) {
        output.WriteMessageArray(6, field_names[3], otherMaps_);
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
    /// Each list element adds its tag, a length prefix and its body through ComputeMessageSize. One
    /// ThermostatMap with four small non-negative ids has a body of 8 bytes, so it costs 1 + 1 + 8
    /// = 10; with DevType, DevID and Result small and set, the total is 6 + 10 = 16 bytes.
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
      if (hasResult) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Result);
      }
      // Each element's own SerializedSize is computed and cached as part of this sum, so writing
      // the elements later reuses those sizes.
      foreach (global::BTSCS.ThermostatMap element in ChlMapsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      foreach (global::BTSCS.OtherDevMap element in OtherMapsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(6, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocGetTempMapResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetTempMapResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetTempMapResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetTempMapResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetTempMapResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetTempMapResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetTempMapResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetTempMapResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetTempMapResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetTempMapResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists so entries cannot be added or removed once the message is built; reached
    /// from the defaultInstance initializer and from BuildPartial.
    /// </summary>
    private ProtocGetTempMapResp MakeReadOnly() {
      chlMaps_.MakeReadOnly();
      otherMaps_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetTempMapResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetTempMapResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetTempMapResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetTempMapResp result;
      
      /// <summary>
      /// The copy gets new empty lists, and MergeFrom appends the old entries into them; the entry
      /// objects themselves are the same message instances, not copies.
      /// </summary>
      private ProtocGetTempMapResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetTempMapResp original = result;
          result = new ProtocGetTempMapResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetTempMapResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instance, whose lists are frozen and empty; the next list
      /// change makes a fresh copy first.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result, frozen lists included, can be shared; an editable one is copied so the
      /// two builders do not share mutable lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocGetTempMapResp.Descriptor; }
      }
      
      public override ProtocGetTempMapResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocGetTempMapResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and freezes both lists without checking required fields or list
      /// elements.
      /// </summary>
      public override ProtocGetTempMapResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetTempMapResp) {
          return MergeFrom((ProtocGetTempMapResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalar fields of other overwrite this builder's values, while lists are appended to,
      /// not replaced: a builder with 2 ChlMaps entries merged with a message holding 3 ends with
      /// 5.
      /// </summary>
      public override Builder MergeFrom(ProtocGetTempMapResp other) {
        if (other == global::BTSCS.ProtocGetTempMapResp.DefaultInstance) return this;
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
        if (other.HasResult) {
          Result = other.Result;
        }
        // Add with a sequence appends every entry of the other list in order; empty lists are
        // skipped.
        if (other.chlMaps_.Count != 0) {
          result.chlMaps_.Add(other.chlMaps_);
        }
        if (other.otherMaps_.Count != 0) {
          result.otherMaps_.Add(other.otherMaps_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the other messages, with two more cases for the length-delimited list
      /// fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetTempMapRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetTempMapRespFieldTags[field_ordinal];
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
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          // Each occurrence of field 5 appends ThermostatMap entries parsed with
          // ThermostatMap.DefaultInstance as the prototype; entries keep stream order and repeated
          // occurrences add to the list rather than replace it.
          case 42: {
            input.ReadMessageArray(tag, field_name, result.chlMaps_, global::BTSCS.ThermostatMap.DefaultInstance, extensionRegistry);
            break;
          }
          // Field 6 is handled the same way for OtherDevMap entries, appending to otherMaps_.
          case 50: {
            input.ReadMessageArray(tag, field_name, result.otherMaps_, global::BTSCS.OtherDevMap.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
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
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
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
      
      public bool HasResult {
        get { return result.hasResult; }
      }
      public int Result {
        get { return result.Result; }
        set { SetResult(value); }
      }
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so the caller gets the builder's own mutable list; reading
      /// this property makes the copy even if nothing is then changed.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.ThermostatMap> ChlMapsList {
        get { return PrepareBuilder().chlMaps_; }
      }
      /// <summary>
      /// Reads the count from the current result without making a copy.
      /// </summary>
      public int ChlMapsCount {
        get { return result.ChlMapsCount; }
      }
      public global::BTSCS.ThermostatMap GetChlMaps(int index) {
        return result.GetChlMaps(index);
      }
      /// <summary>
      /// A null value is rejected by name; the index must already exist in the list, and the entry
      /// at that position is replaced.
      /// </summary>
      public Builder SetChlMaps(int index, global::BTSCS.ThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMaps_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the element from its builder before storing it, so an element builder missing a
      /// required field fails here.
      /// </summary>
      public Builder SetChlMaps(int index, global::BTSCS.ThermostatMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMaps_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A null value is rejected; the entry is appended after any existing ones.
      /// </summary>
      public Builder AddChlMaps(global::BTSCS.ThermostatMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlMaps_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the element and appends it; a builder missing one of the four ids fails at Build.
      /// </summary>
      public Builder AddChlMaps(global::BTSCS.ThermostatMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlMaps_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value of the sequence in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeChlMaps(scg::IEnumerable<global::BTSCS.ThermostatMap> values) {
        PrepareBuilder();
        result.chlMaps_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the ChlMaps list; scalar fields and OtherMaps stay as they are.
      /// </summary>
      public Builder ClearChlMaps() {
        PrepareBuilder();
        result.chlMaps_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same as ChlMapsList for OtherDevMap entries: the builder's own mutable list, after making
      /// the copy.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.OtherDevMap> OtherMapsList {
        get { return PrepareBuilder().otherMaps_; }
      }
      public int OtherMapsCount {
        get { return result.OtherMapsCount; }
      }
      public global::BTSCS.OtherDevMap GetOtherMaps(int index) {
        return result.GetOtherMaps(index);
      }
      /// <summary>
      /// A null value is rejected, and the index must already exist in the list.
      /// </summary>
      public Builder SetOtherMaps(int index, global::BTSCS.OtherDevMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.otherMaps_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the element first, so an incomplete OtherDevMap builder fails here.
      /// </summary>
      public Builder SetOtherMaps(int index, global::BTSCS.OtherDevMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.otherMaps_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// A null value is rejected; the entry is appended at the end.
      /// </summary>
      public Builder AddOtherMaps(global::BTSCS.OtherDevMap value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.otherMaps_.Add(value);
        return this;
      }
      /// <summary>
      /// Builds the element and appends it; a builder missing ThermostatType or any id fails at
      /// Build.
      /// </summary>
      public Builder AddOtherMaps(global::BTSCS.OtherDevMap.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.otherMaps_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value of the sequence in enumeration order.
      /// </summary>
      public Builder AddRangeOtherMaps(scg::IEnumerable<global::BTSCS.OtherDevMap> values) {
        PrepareBuilder();
        result.otherMaps_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the OtherMaps list; other fields are left as they are.
      /// </summary>
      public Builder ClearOtherMaps() {
        PrepareBuilder();
        result.otherMaps_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Forces initialization of the shared descriptor class before this type's reflection members
    /// are used.
    /// </summary>
    static ProtocGetTempMapResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGetTempMap.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
