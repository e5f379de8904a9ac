/*
 * Defines three protocol buffer messages, TThermostatMap, TThermostatUnit and TExternalDev, whose
 * fields are all unsigned 32-bit values, with TThermostatMap and TExternalDev also holding
 * repeated lists. Each message is created, parsed or copied through its nested Builder, which
 * shares a read-only instance until the first change and then copies it (copy-on-write). Parsing
 * runs through the builder's stream MergeFrom, which matches wire tags to fields and keeps
 * unrecognized tags as unknown fields. WriteTo and CalcSerializedSize emit and measure only fields
 * that are set or lists that are non-empty. Descriptors and reflection tables come from
 * SELNEVEX.ThermostatMap, whose type initializer each message's static constructor forces to run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace SELNEVEX {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TThermostatMap : pb::GeneratedMessage<TThermostatMap, TThermostatMap.Builder>, global::SELNEVEX.ProtoInterface {
    private TThermostatMap() { }
    /// <summary>
    /// This is the shared empty message, frozen when the type loads. Builders start from it, and
    /// MergeFrom treats a reference to it as a no-op.
    /// </summary>
    private static readonly TThermostatMap defaultInstance = new TThermostatMap().MakeReadOnly();
    /// <summary>
    /// The names are in ordinal order, not field-number order, so MergeFrom can binary-search them.
    /// Entry i pairs with the tag at index i of _tThermostatMapFieldTags.
    /// </summary>
    private static readonly string[] _tThermostatMapFieldNames = new string[] { "Chs", "DevIDs", "DevType", "FloorID", "ThermostatID" };
    /// <summary>
    /// Each tag is the field number times 8 plus wire type 0 (varint); for example FloorID is field
    /// 2, so 2*8+0 = 16. Reordering this array without the name array breaks name lookup.
    /// </summary>
    private static readonly uint[] _tThermostatMapFieldTags = new uint[] { 24, 40, 32, 16, 8 };
    public static TThermostatMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TThermostatMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TThermostatMap ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.ThermostatMap.internal__static_SELNEVEX_TThermostatMap__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TThermostatMap, TThermostatMap.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.ThermostatMap.internal__static_SELNEVEX_TThermostatMap__FieldAccessorTable; }
    }
    
    public const int ThermostatIDFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value so an explicit 0 can be told from an unset
    /// field. WriteTo emits the field only when the flag is true.
    /// </summary>
    private bool hasThermostatID;
    private uint thermostatID_;
    public bool HasThermostatID {
      get { return hasThermostatID; }
    }
    [global::System.CLSCompliant(false)]
    public uint ThermostatID {
      get { return thermostatID_; }
    }
    
    public const int FloorIDFieldNumber = 2;
    private bool hasFloorID;
    private uint floorID_;
    public bool HasFloorID {
      get { return hasFloorID; }
    }
    [global::System.CLSCompliant(false)]
    public uint FloorID {
      get { return floorID_; }
    }
    
    public const int ChsFieldNumber = 3;
    /// <summary>
    /// Holds the repeated values in encounter order, duplicates included. MakeReadOnly freezes the
    /// list when the message is built, so only an unbuilt builder's result can change it.
    /// </summary>
    private pbc::PopsicleList<uint> chs_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> ChsList {
      // The wrapper is read-only, so holders of a message cannot add or remove entries through it.
      get { return pbc::Lists.AsReadOnly(chs_); }
    }
    public int ChsCount {
      get { return chs_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetChs(int index) {
      return chs_[index];
    }
    
    public const int DevTypeFieldNumber = 4;
    private bool hasDevType;
    private uint devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    [global::System.CLSCompliant(false)]
    public uint DevType {
      get { return devType_; }
    }
    
    public const int DevIDsFieldNumber = 5;
    private pbc::PopsicleList<uint> devIDs_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> DevIDsList {
      get { return pbc::Lists.AsReadOnly(devIDs_); }
    }
    public int DevIDsCount {
      get { return devIDs_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetDevIDs(int index) {
      return devIDs_[index];
    }
    
    /// <summary>
    /// No field is required, so every message counts as complete and building never rejects it for
    /// missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, each only when set. The field_names indexes are
    /// positions in the sorted name array; for example ThermostatID, field 1, sits at index 4.
    /// Unknown fields kept from parsing are written last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tThermostatMapFieldNames;
      if (hasThermostatID) {
        output.WriteUInt32(1, field_names[4], ThermostatID);
      }
      if (hasFloorID) {
        output.WriteUInt32(2, field_names[3], FloorID);
      }
      // An empty list writes nothing. A non-empty list is written unpacked, with one tag per
      // element, which matches the per-element tag byte counted in CalcSerializedSize.
      if (chs_.Count > 0) {
        output.WriteUInt32Array(3, field_names[0], chs_);
      }
      if (hasDevType) {
        output.WriteUInt32(4, field_names[2], DevType);
      }
      if (devIDs_.Count > 0) {
        output.WriteUInt32Array(5, field_names[1], devIDs_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 means not yet computed. Once computed, the size is returned from this cache and
    /// never recomputed.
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
    /// Sums the encoded length of each set scalar, each list element with its tag, and the unknown
    /// fields, then caches the total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasThermostatID) {
        // Counts one tag byte plus the varint length of the value; for example ThermostatID 300
        // needs 9 bits, so it takes 1 + 2 = 3 bytes.
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ThermostatID);
      }
      if (hasFloorID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, FloorID);
      }
      {
        int dataSize = 0;
        foreach (uint element in ChsList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // Adds one tag byte per element, since tag 24 is below 128 and fits in one varint byte.
        // For example Chs [5, 300] costs 1 + 2 data bytes plus 2 tag bytes, 5 in total.
        size += 1 * chs_.Count;
      }
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(4, DevType);
      }
      {
        int dataSize = 0;
        foreach (uint element in DevIDsList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        // The count is one byte per element here as well, because field 5 with varint type gives
        // tag 40, still below 128.
        size += 1 * devIDs_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the whole input into it and builds
    /// the result. The ExtensionRegistry overloads pass the registry on to the merge.
    /// </summary>
    public static TThermostatMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TThermostatMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TThermostatMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TThermostatMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TThermostatMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TThermostatMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first, then only that many bytes as the message, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static TThermostatMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TThermostatMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TThermostatMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TThermostatMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both lists in place and returns the same instance. BuildPartial and the default
    /// instance use it, and the lists cannot be changed afterwards.
    /// </summary>
    private TThermostatMap MakeReadOnly() {
      chs_.MakeReadOnly();
      devIDs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first edit, so a builder that is only read
    /// makes no copy.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TThermostatMap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TThermostatMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TThermostatMap cloneFrom) {
        // Shares cloneFrom without copying; the copy happens at the first change.
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// The flag is true while result is shared, meaning it is the default instance, a prototype
      /// or an already built message. Every change first calls PrepareBuilder, which swaps in a
      /// private copy.
      /// </summary>
      private bool resultIsReadOnly;
      private TThermostatMap result;
      
      /// <summary>
      /// Performs the copy-on-write step and returns the now-private result. For a fresh builder
      /// the original is DefaultInstance, which MergeFrom skips, so the copy starts empty.
      /// </summary>
      private TThermostatMap PrepareBuilder() {
        if (resultIsReadOnly) {
          TThermostatMap original = result;
          result = new TThermostatMap();
          // The flag must be cleared before merging, because MergeFrom calls PrepareBuilder itself
          // and would otherwise recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TThermostatMap MessageBeingBuilt {
        // Calls PrepareBuilder, so base-class access to the message being built also makes the
        // result private.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared empty instance without allocating anything.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again. A private result is copied by merging, so edits to the
      /// clone never reach this builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TThermostatMap.Descriptor; }
      }
      
      public override TThermostatMap DefaultInstanceForType {
        get { return global::SELNEVEX.TThermostatMap.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and hands it out, then marks it shared, so a later edit copies
      /// it first and the returned message stays unchanged. Calling BuildPartial twice with no edit
      /// in between returns the same instance.
      /// </summary>
      public override TThermostatMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of other types are merged by the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TThermostatMap) {
          return MergeFrom((TThermostatMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite this builder's values, and unset ones are left alone. Lists
      /// are appended; for example Chs [1, 2] merged with Chs [3] gives [1, 2, 3]. Unknown fields
      /// are merged as well.
      /// </summary>
      public override Builder MergeFrom(TThermostatMap other) {
        // Merging the empty default changes nothing, so the method returns before PrepareBuilder
        // and avoids a copy.
        if (other == global::SELNEVEX.TThermostatMap.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasThermostatID) {
          ThermostatID = other.ThermostatID;
        }
        if (other.HasFloorID) {
          FloorID = other.FloorID;
        }
        if (other.chs_.Count != 0) {
          result.chs_.Add(other.chs_);
        }
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.devIDs_.Count != 0) {
          result.devIDs_.Add(other.devIDs_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Known fields are stored in
      /// result, and every other tag goes into an unknown-field builder that is created on first
      /// need and seeded with the existing unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input reports a field by name with tag 0, the name is mapped to its wire tag
          // by binary search over the sorted names. A name that does not match is kept as an
          // unknown field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tThermostatMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tThermostatMapFieldTags[field_ordinal];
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
              // A zero tag with no name matches no field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message. Unknown fields collected so far are still saved.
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
            // ReadUInt32 fills the value, and its return value sets the presence flag.
            result.hasThermostatID = input.ReadUInt32(ref result.thermostatID_);
            break;
          }
          case 16: {
            result.hasFloorID = input.ReadUInt32(ref result.floorID_);
            break;
          }
          // Tag 24 is one unpacked value (3*8+0) and tag 26 is a packed, length-delimited run
          // (3*8+2). Both append to chs_, so either encoding is accepted.
          case 24: case 26: {
            input.ReadUInt32Array(tag, field_name, result.chs_);
            break;
          }
          case 32: {
            result.hasDevType = input.ReadUInt32(ref result.devType_);
            break;
          }
          // DevIDs works the same way: tag 40 is unpacked (5*8+0) and tag 42 is packed (5*8+2).
          case 40: case 42: {
            input.ReadUInt32Array(tag, field_name, result.devIDs_);
            break;
          }
          }
        }
      
        // Replaces UnknownFields only if any unknown tag was seen, so existing unknown fields stay
        // as they are otherwise.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result without PrepareBuilder, so reading never forces a copy.
      /// </summary>
      public bool HasThermostatID {
        get { return result.hasThermostatID; }
      }
      [global::System.CLSCompliant(false)]
      public uint ThermostatID {
        get { return result.ThermostatID; }
        set { SetThermostatID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetThermostatID(uint value) {
        // Every setter calls PrepareBuilder first, so a shared or already built message is never
        // changed.
        PrepareBuilder();
        result.hasThermostatID = true;
        result.thermostatID_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to 0, so WriteTo skips the field.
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
      [global::System.CLSCompliant(false)]
      public uint FloorID {
        get { return result.FloorID; }
        set { SetFloorID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFloorID(uint value) {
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
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> ChsList {
        // Returns the live list of the private result, so edits through it change the builder
        // directly. After Build that same list is frozen and the next edit swaps in a new one, so
        // a reference held across Build no longer tracks the builder.
        get { return PrepareBuilder().chs_; }
      }
      public int ChsCount {
        get { return result.ChsCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetChs(int index) {
        return result.GetChs(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChs(int index, uint value) {
        PrepareBuilder();
        result.chs_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddChs(uint value) {
        PrepareBuilder();
        result.chs_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeChs(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.chs_.Add(values);
        return this;
      }
      public Builder ClearChs() {
        PrepareBuilder();
        result.chs_.Clear();
        return this;
      }
      
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      [global::System.CLSCompliant(false)]
      public uint DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDevType(uint value) {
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
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> DevIDsList {
        // Behaves like ChsList: it forces a private result and returns its live list.
        get { return PrepareBuilder().devIDs_; }
      }
      public int DevIDsCount {
        get { return result.DevIDsCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetDevIDs(int index) {
        return result.GetDevIDs(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDevIDs(int index, uint value) {
        PrepareBuilder();
        result.devIDs_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddDevIDs(uint value) {
        PrepareBuilder();
        result.devIDs_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeDevIDs(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.devIDs_.Add(values);
        return this;
      }
      public Builder ClearDevIDs() {
        PrepareBuilder();
        result.devIDs_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading ThermostatMap.Descriptor forces that class's type initializer to run, so the
    /// descriptor and accessor-table fields read by Descriptor and InternalFieldAccessors are set
    /// first. The comparison result is discarded.
    /// </summary>
    static TThermostatMap() {
      object.ReferenceEquals(global::SELNEVEX.ThermostatMap.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TThermostatUnit : pb::GeneratedMessage<TThermostatUnit, TThermostatUnit.Builder>, global::SELNEVEX.ProtoInterface {
    private TThermostatUnit() { }
    /// <summary>
    /// This is the shared empty instance; with only scalar fields, MakeReadOnly has nothing to
    /// freeze.
    /// </summary>
    private static readonly TThermostatUnit defaultInstance = new TThermostatUnit().MakeReadOnly();
    /// <summary>
    /// The names are sorted ordinally for binary search and paired by index with the tags: ChNo is
    /// field 3 (tag 24), Floor is field 2 (tag 16) and TherID is field 1 (tag 8).
    /// </summary>
    private static readonly string[] _tThermostatUnitFieldNames = new string[] { "ChNo", "Floor", "TherID" };
    private static readonly uint[] _tThermostatUnitFieldTags = new uint[] { 24, 16, 8 };
    public static TThermostatUnit DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TThermostatUnit DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TThermostatUnit ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.ThermostatMap.internal__static_SELNEVEX_TThermostatUnit__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TThermostatUnit, TThermostatUnit.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.ThermostatMap.internal__static_SELNEVEX_TThermostatUnit__FieldAccessorTable; }
    }
    
    public const int TherIDFieldNumber = 1;
    /// <summary>
    /// The presence flag lets an explicit 0 be written while an unset TherID is skipped.
    /// </summary>
    private bool hasTherID;
    private uint therID_;
    public bool HasTherID {
      get { return hasTherID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TherID {
      get { return therID_; }
    }
    
    public const int FloorFieldNumber = 2;
    private bool hasFloor;
    private uint floor_;
    public bool HasFloor {
      get { return hasFloor; }
    }
    [global::System.CLSCompliant(false)]
    public uint Floor {
      get { return floor_; }
    }
    
    public const int ChNoFieldNumber = 3;
    private bool hasChNo;
    private uint chNo_;
    public bool HasChNo {
      get { return hasChNo; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChNo {
      get { return chNo_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes the three scalars in field-number order, picking each name by its sorted position
    /// (TherID is at index 2), then writes the unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tThermostatUnitFieldNames;
      if (hasTherID) {
        output.WriteUInt32(1, field_names[2], TherID);
      }
      if (hasFloor) {
        output.WriteUInt32(2, field_names[1], Floor);
      }
      if (hasChNo) {
        output.WriteUInt32(3, field_names[0], ChNo);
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
    /// For example, TherID 1, Floor 2 and ChNo unset give 2 + 2 = 4 bytes, each field being one tag
    /// byte plus one value byte.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasTherID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, TherID);
      }
      if (hasFloor) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, Floor);
      }
      if (hasChNo) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, ChNo);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TThermostatUnit ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TThermostatUnit ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TThermostatUnit ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TThermostatUnit ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TThermostatUnit ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TThermostatUnit ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TThermostatUnit ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TThermostatUnit ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TThermostatUnit ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TThermostatUnit ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze, because all fields are scalars. The message stays unchanged
    /// because the builder marks it shared and copies before any edit.
    /// </summary>
    private TThermostatUnit MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TThermostatUnit prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TThermostatUnit, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TThermostatUnit cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TThermostatUnit result;
      
      /// <summary>
      /// Same copy-on-write step as in TThermostatMap.Builder. The flag is cleared before merging
      /// so the nested PrepareBuilder call inside MergeFrom returns at once.
      /// </summary>
      private TThermostatUnit PrepareBuilder() {
        if (resultIsReadOnly) {
          TThermostatUnit original = result;
          result = new TThermostatUnit();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TThermostatUnit MessageBeingBuilt {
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
        get { return global::SELNEVEX.TThermostatUnit.Descriptor; }
      }
      
      public override TThermostatUnit DefaultInstanceForType {
        get { return global::SELNEVEX.TThermostatUnit.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the shared result unchanged when nothing was edited; otherwise it marks the result
      /// shared and returns it.
      /// </summary>
      public override TThermostatUnit BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TThermostatUnit) {
          return MergeFrom((TThermostatUnit) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each field set in other overwrites this builder's value, and fields unset in other keep
      /// their current value. For example, merging Floor 5 into TherID 1, Floor 2 gives TherID 1,
      /// Floor 5.
      /// </summary>
      public override Builder MergeFrom(TThermostatUnit other) {
        if (other == global::SELNEVEX.TThermostatUnit.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasTherID) {
          TherID = other.TherID;
        }
        if (other.HasFloor) {
          Floor = other.Floor;
        }
        if (other.HasChNo) {
          ChNo = other.ChNo;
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
            int field_ordinal = global::System.Array.BinarySearch(_tThermostatUnitFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tThermostatUnitFieldTags[field_ordinal];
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
            result.hasTherID = input.ReadUInt32(ref result.therID_);
            break;
          }
          case 16: {
            result.hasFloor = input.ReadUInt32(ref result.floor_);
            break;
          }
          // Field 3 is a single value here, so only tag 24 is read. A packed tag 26 falls to the
          // default case and is kept as an unknown field.
          case 24: {
            result.hasChNo = input.ReadUInt32(ref result.chNo_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The getter reads result without copying.
      /// </summary>
      public bool HasTherID {
        get { return result.hasTherID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TherID {
        get { return result.TherID; }
        set { SetTherID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTherID(uint value) {
        PrepareBuilder();
        result.hasTherID = true;
        result.therID_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to 0, so WriteTo no longer emits TherID.
      /// </summary>
      public Builder ClearTherID() {
        PrepareBuilder();
        result.hasTherID = false;
        result.therID_ = 0;
        return this;
      }
      
      public bool HasFloor {
        get { return result.hasFloor; }
      }
      [global::System.CLSCompliant(false)]
      public uint Floor {
        get { return result.Floor; }
        set { SetFloor(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetFloor(uint value) {
        PrepareBuilder();
        result.hasFloor = true;
        result.floor_ = value;
        return this;
      }
      public Builder ClearFloor() {
        PrepareBuilder();
        result.hasFloor = false;
        result.floor_ = 0;
        return this;
      }
      
      public bool HasChNo {
        get { return result.hasChNo; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChNo {
        get { return result.ChNo; }
        set { SetChNo(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetChNo(uint value) {
        PrepareBuilder();
        result.hasChNo = true;
        result.chNo_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets ChNo to 0; the other two fields are left as they are.
      /// </summary>
      public Builder ClearChNo() {
        PrepareBuilder();
        result.hasChNo = false;
        result.chNo_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touching ThermostatMap.Descriptor runs that class's initializer before Descriptor or
    /// InternalFieldAccessors is read.
    /// </summary>
    static TThermostatUnit() {
      object.ReferenceEquals(global::SELNEVEX.ThermostatMap.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TExternalDev : pb::GeneratedMessage<TExternalDev, TExternalDev.Builder>, global::SELNEVEX.ProtoInterface {
    private TExternalDev() { }
    /// <summary>
    /// This is the shared empty instance, frozen when the type loads.
    /// </summary>
    private static readonly TExternalDev defaultInstance = new TExternalDev().MakeReadOnly();
    /// <summary>
    /// The sorted names are paired by index with the tags: DevIDs is field 2 (tag 16) and DevType
    /// is field 1 (tag 8).
    /// </summary>
    private static readonly string[] _tExternalDevFieldNames = new string[] { "DevIDs", "DevType" };
    private static readonly uint[] _tExternalDevFieldTags = new uint[] { 16, 8 };
    public static TExternalDev DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TExternalDev DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TExternalDev ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.ThermostatMap.internal__static_SELNEVEX_TExternalDev__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TExternalDev, TExternalDev.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.ThermostatMap.internal__static_SELNEVEX_TExternalDev__FieldAccessorTable; }
    }
    
    public const int DevTypeFieldNumber = 1;
    private bool hasDevType;
    private uint devType_;
    public bool HasDevType {
      get { return hasDevType; }
    }
    [global::System.CLSCompliant(false)]
    public uint DevType {
      get { return devType_; }
    }
    
    public const int DevIDsFieldNumber = 2;
    private pbc::PopsicleList<uint> devIDs_ = new pbc::PopsicleList<uint>();
    [global::System.CLSCompliant(false)]
    public scg::IList<uint> DevIDsList {
      get { return pbc::Lists.AsReadOnly(devIDs_); }
    }
    public int DevIDsCount {
      get { return devIDs_.Count; }
    }
    [global::System.CLSCompliant(false)]
    public uint GetDevIDs(int index) {
      return devIDs_[index];
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes DevType (field_names[1]) first, then DevIDs unpacked with one tag per element. An
    /// empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tExternalDevFieldNames;
      if (hasDevType) {
        output.WriteUInt32(1, field_names[1], DevType);
      }
      if (devIDs_.Count > 0) {
        output.WriteUInt32Array(2, field_names[0], devIDs_);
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
    /// For example, DevType 7 with DevIDs [1, 200] gives 2 bytes for DevType plus 1 + 2 data bytes
    /// and 2 tag bytes, 7 in total.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasDevType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, DevType);
      }
      {
        int dataSize = 0;
        foreach (uint element in DevIDsList) {
          dataSize += pb::CodedOutputStream.ComputeUInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * devIDs_.Count;
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TExternalDev ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TExternalDev ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TExternalDev ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TExternalDev ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TExternalDev ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TExternalDev ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TExternalDev ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TExternalDev ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TExternalDev ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TExternalDev ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so a built message cannot change.
    /// </summary>
    private TExternalDev MakeReadOnly() {
      devIDs_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TExternalDev prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TExternalDev, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TExternalDev cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TExternalDev result;
      
      /// <summary>
      /// Copies a shared result into a new instance before the first edit. The flag is cleared
      /// first because MergeFrom calls back into this method.
      /// </summary>
      private TExternalDev PrepareBuilder() {
        if (resultIsReadOnly) {
          TExternalDev original = result;
          result = new TExternalDev();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TExternalDev MessageBeingBuilt {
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
        get { return global::SELNEVEX.TExternalDev.Descriptor; }
      }
      
      public override TExternalDev DefaultInstanceForType {
        get { return global::SELNEVEX.TExternalDev.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared so later edits copy it, leaving the returned message unchanged.
      /// </summary>
      public override TExternalDev BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TExternalDev) {
          return MergeFrom((TExternalDev) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// DevType is overwritten only when set in other. DevIDs are appended with duplicates kept,
      /// so [4] merged with [4, 9] gives [4, 4, 9].
      /// </summary>
      public override Builder MergeFrom(TExternalDev other) {
        if (other == global::SELNEVEX.TExternalDev.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.devIDs_.Count != 0) {
          result.devIDs_.Add(other.devIDs_);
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
            int field_ordinal = global::System.Array.BinarySearch(_tExternalDevFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tExternalDevFieldTags[field_ordinal];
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
            result.hasDevType = input.ReadUInt32(ref result.devType_);
            break;
          }
          // Tag 16 is unpacked (2*8+0) and tag 18 is packed (2*8+2); both append to devIDs_.
          case 16: case 18: {
            input.ReadUInt32Array(tag, field_name, result.devIDs_);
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
      [global::System.CLSCompliant(false)]
      public uint DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDevType(uint value) {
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
      
      [global::System.CLSCompliant(false)]
      public pbc::IPopsicleList<uint> DevIDsList {
        // Returns the live list of the private result; after Build that list is frozen and a new
        // one replaces it at the next edit.
        get { return PrepareBuilder().devIDs_; }
      }
      public int DevIDsCount {
        get { return result.DevIDsCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint GetDevIDs(int index) {
        return result.GetDevIDs(index);
      }
      [global::System.CLSCompliant(false)]
      public Builder SetDevIDs(int index, uint value) {
        PrepareBuilder();
        result.devIDs_[index] = value;
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddDevIDs(uint value) {
        PrepareBuilder();
        result.devIDs_.Add(value);
        return this;
      }
      [global::System.CLSCompliant(false)]
      public Builder AddRangeDevIDs(scg::IEnumerable<uint> values) {
        PrepareBuilder();
        result.devIDs_.Add(values);
        return this;
      }
      public Builder ClearDevIDs() {
        PrepareBuilder();
        result.devIDs_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Forces ThermostatMap's type initializer so the descriptor fields used by this message are
    /// set before use.
    /// </summary>
    static TExternalDev() {
      object.ReferenceEquals(global::SELNEVEX.ThermostatMap.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
