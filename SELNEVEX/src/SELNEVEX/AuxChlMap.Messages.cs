/*
 * Defines two protocol buffer messages and their Builders. TAuxChlMap holds an optional uint
 * MainChlID and a repeated list of TAuxChl; TAuxChl holds an optional uint AuxChlID, a TDataType
 * enum and a uint TypeID. Both read their descriptors from the AuxChlMap class and share one flow:
 * ParseFrom runs a Builder's MergeFrom over the input, the Builder copies its shared read-only
 * message on the first change, and BuildPartial hands the message out. TAuxChlMap's list is a
 * PopsicleList that is frozen when the message is built, and its elements are parsed and sized
 * through TAuxChl. Numbers not defined in TDataType are kept as unknown fields instead of being
 * dropped.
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
  public sealed partial class TAuxChlMap : pb::GeneratedMessage<TAuxChlMap, TAuxChlMap.Builder>, global::SELNEVEX.ProtoInterface {
    private TAuxChlMap() { }
    private static readonly TAuxChlMap defaultInstance = new TAuxChlMap().MakeReadOnly();
    /// <summary>
    /// Ordinal sort puts AuxChl before MainChlID, so index 0 is AuxChl; MergeFrom binary-searches
    /// these names.
    /// </summary>
    private static readonly string[] _tAuxChlMapFieldNames = new string[] { "AuxChl", "MainChlID" };
    /// <summary>
    /// AuxChl's tag 18 is field 2 with wire type 2 (length-delimited, used for nested messages):
    /// 2&lt;&lt;3|2. MainChlID's tag 8 is field 1 as a varint.
    /// </summary>
    private static readonly uint[] _tAuxChlMapFieldTags = new uint[] { 18, 8 };
    public static TAuxChlMap DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TAuxChlMap DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TAuxChlMap ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.AuxChlMap.internal__static_SELNEVEX_TAuxChlMap__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TAuxChlMap, TAuxChlMap.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.AuxChlMap.internal__static_SELNEVEX_TAuxChlMap__FieldAccessorTable; }
    }
    
    public const int MainChlIDFieldNumber = 1;
    private bool hasMainChlID;
    private uint mainChlID_;
    public bool HasMainChlID {
      get { return hasMainChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint MainChlID {
      get { return mainChlID_; }
    }
    
    public const int AuxChlFieldNumber = 2;
    /// <summary>
    /// Each instance gets its own list, which MakeReadOnly freezes; the default instance's list is
    /// therefore empty and read-only.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TAuxChl> auxChl_ = new pbc::PopsicleList<global::SELNEVEX.TAuxChl>();
    /// <summary>
    /// Returns the message's own list, not a copy; on a built message the list is frozen, so
    /// callers can read it but not change it.
    /// </summary>
    public scg::IList<global::SELNEVEX.TAuxChl> AuxChlList {
      get { return auxChl_; }
    }
    public int AuxChlCount {
      get { return auxChl_.Count; }
    }
    public global::SELNEVEX.TAuxChl GetAuxChl(int index) {
      return auxChl_[index];
    }
    
    /// <summary>
    /// No required fields exist here, and the elements are not checked, so this is always true.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tAuxChlMapFieldNames;
      if (hasMainChlID) {
        output.WriteUInt32(1, field_names[1], MainChlID);
      }
      // An empty list writes nothing, not even a tag; otherwise each element goes out as its own
      // tagged, length-prefixed entry.
      if (auxChl_.Count > 0) {
        output.WriteMessageArray(2, field_names[0], auxChl_);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasMainChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, MainChlID);
      }
      // Each element costs its tag byte, a varint length prefix and its own SerializedSize.
      // Example: MainChlID 1 (2 bytes) plus two TAuxChl elements of 6 bytes each (1 + 1 + 6 = 8
      // per element) gives 2 + 16 = 18.
      foreach (global::SELNEVEX.TAuxChl element in AuxChlList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TAuxChlMap ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TAuxChlMap ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TAuxChlMap ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TAuxChlMap ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TAuxChlMap ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TAuxChlMap ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TAuxChlMap ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TAuxChlMap ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TAuxChlMap ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TAuxChlMap ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list here makes a built TAuxChlMap reject changes through AuxChlList. A Builder
    /// that needs to change it first copies the message in PrepareBuilder, which merges the
    /// elements into a fresh list.
    /// </summary>
    private TAuxChlMap MakeReadOnly() {
      auxChl_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TAuxChlMap prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TAuxChlMap, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TAuxChlMap cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TAuxChlMap result;
      
      /// <summary>
      /// The copy merges the old list's elements into the new instance's own list, so the frozen
      /// list of a built message is never touched. The flag is cleared first so the setters that
      /// MergeFrom calls don't copy again.
      /// </summary>
      private TAuxChlMap PrepareBuilder() {
        if (resultIsReadOnly) {
          TAuxChlMap original = result;
          result = new TAuxChlMap();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TAuxChlMap MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Clones share a read-only result; a mutable one is merged into a new Builder, so the clone
      /// gets its own list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TAuxChlMap.Descriptor; }
      }
      
      public override TAuxChlMap DefaultInstanceForType {
        get { return global::SELNEVEX.TAuxChlMap.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared and freezes its list through MakeReadOnly; later changes on this
      /// Builder work on a fresh copy.
      /// </summary>
      public override TAuxChlMap BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TAuxChlMap) {
          return MergeFrom((TAuxChlMap) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TAuxChlMap other) {
        if (other == global::SELNEVEX.TAuxChlMap.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasMainChlID) {
          MainChlID = other.MainChlID;
        }
        // Repeated fields append rather than replace: merging a message with 3 elements into a
        // builder that holds 2 leaves 5, the existing ones first.
        if (other.auxChl_.Count != 0) {
          result.auxChl_.Add(other.auxChl_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Parses into the result's fields and list; tags other than 8 and 18 are kept as unknown
      /// fields, seeded from the current UnknownFields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tAuxChlMapFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tAuxChlMapFieldTags[field_ordinal];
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
            result.hasMainChlID = input.ReadUInt32(ref result.mainChlID_);
            break;
          }
          case 18: {
            // Appends parsed TAuxChl elements to the result's list, using TAuxChl.DefaultInstance
            // as the prototype for each; elements already in the list stay.
            input.ReadMessageArray(tag, field_name, result.auxChl_, global::SELNEVEX.TAuxChl.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasMainChlID {
        get { return result.hasMainChlID; }
      }
      [global::System.CLSCompliant(false)]
      public uint MainChlID {
        get { return result.MainChlID; }
        set { SetMainChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetMainChlID(uint value) {
        PrepareBuilder();
        result.hasMainChlID = true;
        result.mainChlID_ = value;
        return this;
      }
      public Builder ClearMainChlID() {
        PrepareBuilder();
        result.hasMainChlID = false;
        result.mainChlID_ = 0;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the list handed out belongs to this Builder's private copy;
      /// changes made through it reach the next built message and never one already built.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TAuxChl> AuxChlList {
        get { return PrepareBuilder().auxChl_; }
      }
      /// <summary>
      /// Count and GetAuxChl read the current message directly and do not trigger a copy.
      /// </summary>
      public int AuxChlCount {
        get { return result.AuxChlCount; }
      }
      public global::SELNEVEX.TAuxChl GetAuxChl(int index) {
        return result.GetAuxChl(index);
      }
      /// <summary>
      /// Replaces an element at an existing position; a null value is rejected before the
      /// copy-on-write step runs.
      /// </summary>
      public Builder SetAuxChl(int index, global::SELNEVEX.TAuxChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxChl_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message the given builder produces at this moment; later changes to that
      /// builder do not affect the stored element, because its BuildPartial marks the result
      /// shared.
      /// </summary>
      public Builder SetAuxChl(int index, global::SELNEVEX.TAuxChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxChl_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAuxChl(global::SELNEVEX.TAuxChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxChl_.Add(value);
        return this;
      }
      public Builder AddAuxChl(global::SELNEVEX.TAuxChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxChl_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Adds every element of values to the end of the list, in enumeration order.
      /// </summary>
      public Builder AddRangeAuxChl(scg::IEnumerable<global::SELNEVEX.TAuxChl> values) {
        PrepareBuilder();
        result.auxChl_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list in this Builder's own copy; a message built earlier keeps its elements.
      /// </summary>
      public Builder ClearAuxChl() {
        PrepareBuilder();
        result.auxChl_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Both message types read descriptors from AuxChlMap; referencing its Descriptor runs that
    /// class's static initialization first.
    /// </summary>
    static TAuxChlMap() {
      object.ReferenceEquals(global::SELNEVEX.AuxChlMap.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TAuxChl : pb::GeneratedMessage<TAuxChl, TAuxChl.Builder>, global::SELNEVEX.ProtoInterface {
    private TAuxChl() { }
    private static readonly TAuxChl defaultInstance = new TAuxChl().MakeReadOnly();
    /// <summary>
    /// Sorted names map to tags 8, 16 and 24, that is fields 1, 2 and 3, each as a varint; the enum
    /// travels as its integer value.
    /// </summary>
    private static readonly string[] _tAuxChlFieldNames = new string[] { "AuxChlID", "DataType", "TypeID" };
    private static readonly uint[] _tAuxChlFieldTags = new uint[] { 8, 16, 24 };
    public static TAuxChl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TAuxChl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TAuxChl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // TAuxChl's descriptor and accessor table come from the same AuxChlMap holder as
      // TAuxChlMap's.
      get { return global::SELNEVEX.AuxChlMap.internal__static_SELNEVEX_TAuxChl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TAuxChl, TAuxChl.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.AuxChlMap.internal__static_SELNEVEX_TAuxChl__FieldAccessorTable; }
    }
    
    public const int AuxChlIDFieldNumber = 1;
    private bool hasAuxChlID;
    private uint auxChlID_;
    public bool HasAuxChlID {
      get { return hasAuxChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint AuxChlID {
      get { return auxChlID_; }
    }
    
    public const int DataTypeFieldNumber = 2;
    private bool hasDataType;
    /// <summary>
    /// Starts at TDataType.NONE, which ClearDataType also restores; HasDataType is what tells an
    /// explicit NONE from an absent field.
    /// </summary>
    private global::SELNEVEX.TDataType dataType_ = global::SELNEVEX.TDataType.NONE;
    public bool HasDataType {
      get { return hasDataType; }
    }
    public global::SELNEVEX.TDataType DataType {
      get { return dataType_; }
    }
    
    public const int TypeIDFieldNumber = 3;
    private bool hasTypeID;
    private uint typeID_;
    public bool HasTypeID {
      get { return hasTypeID; }
    }
    [global::System.CLSCompliant(false)]
    public uint TypeID {
      get { return typeID_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tAuxChlFieldNames;
      if (hasAuxChlID) {
        output.WriteUInt32(1, field_names[0], AuxChlID);
      }
      if (hasDataType) {
        // The enum is written as its integer value under field 2.
        output.WriteEnum(2, field_names[1], (int) DataType, DataType);
      }
      if (hasTypeID) {
        output.WriteUInt32(3, field_names[2], TypeID);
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
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasAuxChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, AuxChlID);
      }
      if (hasDataType) {
        // Example: AuxChlID 3, a DataType whose integer value is 1, and TypeID 2 cost 2 bytes
        // each, 6 in all; a negative enum value would take ten value bytes, as an Int32 does.
        size += pb::CodedOutputStream.ComputeEnumSize(2, (int) DataType);
      }
      if (hasTypeID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(3, TypeID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TAuxChl ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TAuxChl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TAuxChl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TAuxChl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TAuxChl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TAuxChl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TAuxChl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TAuxChl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TAuxChl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TAuxChl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only scalar fields are held, so there is nothing to freeze, unlike TAuxChlMap's list.
    /// </summary>
    private TAuxChl MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TAuxChl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TAuxChl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TAuxChl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TAuxChl result;
      
      /// <summary>
      /// Merging the old message back in copies only its set fields and unknown fields, so
      /// has-flags survive the copy unchanged.
      /// </summary>
      private TAuxChl PrepareBuilder() {
        if (resultIsReadOnly) {
          TAuxChl original = result;
          result = new TAuxChl();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TAuxChl MessageBeingBuilt {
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
        get { return global::SELNEVEX.TAuxChl.Descriptor; }
      }
      
      public override TAuxChl DefaultInstanceForType {
        get { return global::SELNEVEX.TAuxChl.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the current message and marks it shared; the next setter call copies before
      /// changing anything.
      /// </summary>
      public override TAuxChl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TAuxChl) {
          return MergeFrom((TAuxChl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(TAuxChl other) {
        // Reference check against the shared default; for any other message, each set field
        // replaces this Builder's value, DataType included.
        if (other == global::SELNEVEX.TAuxChl.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasAuxChlID) {
          AuxChlID = other.AuxChlID;
        }
        if (other.HasDataType) {
          DataType = other.DataType;
        }
        if (other.HasTypeID) {
          TypeID = other.TypeID;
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
            // Maps a field name from the input to its tag; an unmatched name goes to the
            // unknown-field set and reading continues.
            int field_ordinal = global::System.Array.BinarySearch(_tAuxChlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tAuxChlFieldTags[field_ordinal];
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
            result.hasAuxChlID = input.ReadUInt32(ref result.auxChlID_);
            break;
          }
          case 16: {
            object unknown;
            // ReadEnum returns true only for a value defined in TDataType, which is then stored
            // and flagged. An undefined number comes back in unknown and is kept as varint field 2
            // in the unknown-field set, so it is written out again unchanged while HasDataType and
            // DataType stay as they were.
            if(input.ReadEnum(ref result.dataType_, out unknown)) {
              result.hasDataType = true;
            } else if(unknown is int) {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // The int is cast to ulong with sign extension, so a negative value is kept in the
              // ten-byte varint form of that int.
              unknownFields.MergeVarintField(2, (ulong)(int)unknown);
            }
            break;
          }
          case 24: {
            result.hasTypeID = input.ReadUInt32(ref result.typeID_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasAuxChlID {
        get { return result.hasAuxChlID; }
      }
      [global::System.CLSCompliant(false)]
      public uint AuxChlID {
        get { return result.AuxChlID; }
        set { SetAuxChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetAuxChlID(uint value) {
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
      
      public bool HasDataType {
        get { return result.hasDataType; }
      }
      public global::SELNEVEX.TDataType DataType {
        get { return result.DataType; }
        set { SetDataType(value); }
      }
      public Builder SetDataType(global::SELNEVEX.TDataType value) {
        PrepareBuilder();
        result.hasDataType = true;
        result.dataType_ = value;
        return this;
      }
      /// <summary>
      /// Resets the field to NONE, its starting value, and clears the flag so it is not written.
      /// </summary>
      public Builder ClearDataType() {
        PrepareBuilder();
        result.hasDataType = false;
        result.dataType_ = global::SELNEVEX.TDataType.NONE;
        return this;
      }
      
      public bool HasTypeID {
        get { return result.hasTypeID; }
      }
      [global::System.CLSCompliant(false)]
      public uint TypeID {
        get { return result.TypeID; }
        set { SetTypeID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetTypeID(uint value) {
        PrepareBuilder();
        result.hasTypeID = true;
        result.typeID_ = value;
        return this;
      }
      public Builder ClearTypeID() {
        PrepareBuilder();
        result.hasTypeID = false;
        result.typeID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Referencing AuxChlMap.Descriptor runs that class's static initialization before this type's
    /// descriptor getters are used; the comparison result is discarded.
    /// </summary>
    static TAuxChl() {
      object.ReferenceEquals(global::SELNEVEX.AuxChlMap.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
