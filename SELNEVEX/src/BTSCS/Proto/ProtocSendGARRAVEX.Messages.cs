/*
 * Defines two protocol buffer messages and their builders: a request with device identification
 * fields, three repeated lists of nested items, two unsigned counts and a path string, and a reply
 * with device identification plus an integer result. Each message is immutable once built and is
 * created or edited through its nested Builder, which holds one result instance and copies it on
 * the first change after it was shared or frozen. Parsing runs from the static ParseFrom overloads
 * into Builder.MergeFrom, which reads tags off the input and fills the result's private fields
 * directly, then through BuildParsed, which freezes the message. Writing goes through WriteTo,
 * which caches the serialized size and then emits the set fields in field-number order.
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
  public sealed partial class ProtocSendGARRAVEX : pb::GeneratedMessage<ProtocSendGARRAVEX, ProtocSendGARRAVEX.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come from the static default instance or from Builder.PrepareBuilder;
    /// a new instance starts with every has-flag false and every list empty.
    /// </summary>
    private ProtocSendGARRAVEX() { }
    /// <summary>
    /// Shared empty message handed out by DefaultInstance and used as every new builder's starting
    /// point. MakeReadOnly freezes its lists, so adding items through the exposed IList fails
    /// instead of altering this one object that all users share.
    /// </summary>
    private static readonly ProtocSendGARRAVEX defaultInstance = new ProtocSendGARRAVEX().MakeReadOnly();
    /// <summary>
    /// Field names kept in ordinal sort order because MergeFrom finds them with Array.BinarySearch;
    /// a name inserted out of order would make lookups miss. Each index pairs with the tag at the
    /// same index in the array below, and WriteTo picks names by these indices, for example DevType
    /// is index 3 and UnitID is index 11.
    /// </summary>
    private static readonly string[] _protocSendGARRAVEXFieldNames = new string[] { "CanGarravexCount", "CanID", "DevID", "DevType", "GARRAVEXData", "RealChl", "Rs485BinData", "Rs485GarravexCount", "SmbusBin", "SmbusPath", "SnedType", "UnitID" };
    /// <summary>
    /// Wire tags in the same order as the names. Each is the field number shifted left three bits
    /// plus the wire type: DevType (field 1, varint) is 1*8+0 = 8, GARRAVEXData (field 7,
    /// length-delimited) is 7*8+2 = 58, SmbusPath (field 12, length-delimited) is 12*8+2 = 98.
    /// </summary>
    private static readonly uint[] _protocSendGARRAVEXFieldTags = new uint[] { 80, 48, 16, 8, 58, 32, 66, 88, 74, 98, 40, 24 };
    public static ProtocSendGARRAVEX DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Lets base-class code reach the shared default through any instance rather than through the
    /// static property.
    /// </summary>
    public override ProtocSendGARRAVEX DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSendGARRAVEX ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor lives on the separate BTSCS.Proto.ProtocSendGARRAVEX holder class; the
    /// GeneratedMessage base uses it, together with the accessor table below, for reflective field
    /// access.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSendGARRAVEX.internal__static_BTSCS_ProtocSendGARRAVEX__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSendGARRAVEX, ProtocSendGARRAVEX.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSendGARRAVEX.internal__static_BTSCS_ProtocSendGARRAVEX__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 233,
      }

    }
    #endregion
    
    /// <summary>
    /// Field 1. Each scalar field pairs a has-flag with a backing value; the flag, not the value,
    /// decides whether the field is written, so DevType set to 0 is still serialized while an unset
    /// DevType is not.
    /// </summary>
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
    
    /// <summary>
    /// Field 3 is optional: IsInitialized does not check it, unlike fields 1, 2, 4, 5 and 6.
    /// </summary>
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int RealChlFieldNumber = 4;
    private bool hasRealChl;
    private int realChl_;
    public bool HasRealChl {
      get { return hasRealChl; }
    }
    public int RealChl {
      get { return realChl_; }
    }
    
    /// <summary>
    /// SnedType and CanID are unsigned and travel as uint32 varints; the CLSCompliant(false)
    /// attributes are needed because uint is not a CLS type.
    /// </summary>
    public const int SnedTypeFieldNumber = 5;
    private bool hasSnedType;
    private uint snedType_;
    public bool HasSnedType {
      get { return hasSnedType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SnedType {
      get { return snedType_; }
    }
    
    public const int CanIDFieldNumber = 6;
    private bool hasCanID;
    private uint canID_;
    public bool HasCanID {
      get { return hasCanID; }
    }
    [global::System.CLSCompliant(false)]
    public uint CanID {
      get { return canID_; }
    }
    
    /// <summary>
    /// Repeated nested-message field. The PopsicleList is writable while a Builder owns this
    /// instance and becomes read-only in MakeReadOnly; the IList returned here is that same list,
    /// so adding to it on a built message fails.
    /// </summary>
    public const int GARRAVEXDataFieldNumber = 7;
    private pbc::PopsicleList<global::BTSCS.GARRAVEXItem> gARRAVEXData_ = new pbc::PopsicleList<global::BTSCS.GARRAVEXItem>();
    public scg::IList<global::BTSCS.GARRAVEXItem> GARRAVEXDataList {
      get { return gARRAVEXData_; }
    }
    public int GARRAVEXDataCount {
      get { return gARRAVEXData_.Count; }
    }
    public global::BTSCS.GARRAVEXItem GetGARRAVEXData(int index) {
      return gARRAVEXData_[index];
    }
    
    /// <summary>
    /// Holds the same item type as field 7 but under field number 8, so its items stay separate
    /// from GARRAVEXData on the wire and during merges.
    /// </summary>
    public const int Rs485BinDataFieldNumber = 8;
    private pbc::PopsicleList<global::BTSCS.GARRAVEXItem> rs485BinData_ = new pbc::PopsicleList<global::BTSCS.GARRAVEXItem>();
    public scg::IList<global::BTSCS.GARRAVEXItem> Rs485BinDataList {
      get { return rs485BinData_; }
    }
    public int Rs485BinDataCount {
      get { return rs485BinData_.Count; }
    }
    public global::BTSCS.GARRAVEXItem GetRs485BinData(int index) {
      return rs485BinData_[index];
    }
    
    /// <summary>
    /// Repeated field of SmbusItem messages under field number 9; frozen together with the other
    /// two lists in MakeReadOnly.
    /// </summary>
    public const int SmbusBinFieldNumber = 9;
    private pbc::PopsicleList<global::BTSCS.SmbusItem> smbusBin_ = new pbc::PopsicleList<global::BTSCS.SmbusItem>();
    public scg::IList<global::BTSCS.SmbusItem> SmbusBinList {
      get { return smbusBin_; }
    }
    public int SmbusBinCount {
      get { return smbusBin_.Count; }
    }
    public global::BTSCS.SmbusItem GetSmbusBin(int index) {
      return smbusBin_[index];
    }
    
    /// <summary>
    /// Optional unsigned count, not checked by IsInitialized; nothing in these classes ties it to
    /// the length of any list.
    /// </summary>
    public const int CanGarravexCountFieldNumber = 10;
    private bool hasCanGarravexCount;
    private uint canGarravexCount_;
    public bool HasCanGarravexCount {
      get { return hasCanGarravexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint CanGarravexCount {
      get { return canGarravexCount_; }
    }
    
    public const int Rs485GarravexCountFieldNumber = 11;
    private bool hasRs485GarravexCount;
    private uint rs485GarravexCount_;
    public bool HasRs485GarravexCount {
      get { return hasRs485GarravexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint Rs485GarravexCount {
      get { return rs485GarravexCount_; }
    }
    
    /// <summary>
    /// Optional string field 12; the Builder setter rejects null before storing it.
    /// </summary>
    public const int SmbusPathFieldNumber = 12;
    private bool hasSmbusPath;
    private string smbusPath_ = "";
    public bool HasSmbusPath {
      get { return hasSmbusPath; }
    }
    public string SmbusPath {
      get { return smbusPath_; }
    }
    
    /// <summary>
    /// Requires DevType, DevID, RealChl, SnedType and CanID to be set and every nested item in all
    /// three lists to be initialized itself; UnitID, both counts and SmbusPath may be absent, and
    /// empty lists pass. BuildParsed rejects a result for which this returns false, so a parse
    /// missing a required field fails.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasRealChl) return false;
        if (!hasSnedType) return false;
        if (!hasCanID) return false;
        foreach (global::BTSCS.GARRAVEXItem element in GARRAVEXDataList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.GARRAVEXItem element in Rs485BinDataList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.SmbusItem element in SmbusBinList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Emits set scalars and non-empty lists in field-number order, then the unknown fields kept
    /// from parsing, so fields this type does not know survive a parse and rewrite.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // The returned size is ignored; the call fills memoizedSerializedSize before anything is
      // written.
      CalcSerializedSize();
      // Names travel beside numbers so writers that label values by name can use them; the indices
      // map through the sorted name array, e.g. field 3 uses index 11.
      string[] field_names = _protocSendGARRAVEXFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[3], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[2], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[11], UnitID);
      }
      if (hasRealChl) {
        output.WriteInt32(4, field_names[5], RealChl);
      }
      if (hasSnedType) {
        output.WriteUInt32(5, field_names[10], SnedType);
      }
      if (hasCanID) {
        output.WriteUInt32(6, field_names[1], CanID);
      }
      // An empty list writes nothing, so on the wire an empty repeated field looks the same as one
      // never set.
      if (gARRAVEXData_.Count > 0) {
        output.WriteMessageArray(7, field_names[4], gARRAVEXData_);
      }
      if (rs485BinData_.Count > 0) {
        output.WriteMessageArray(8, field_names[6], rs485BinData_);
      }
      if (smbusBin_.Count > 0) {
        output.WriteMessageArray(9, field_names[8], smbusBin_);
      }
      if (hasCanGarravexCount) {
        output.WriteUInt32(10, field_names[0], CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        output.WriteUInt32(11, field_names[7], Rs485GarravexCount);
      }
      if (hasSmbusPath) {
        output.WriteString(12, field_names[9], SmbusPath);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks a size not yet computed; any real size is zero or greater.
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
    /// Adds tag plus encoded value for each set field and caches the sum. Example: DevType 5 costs
    /// 1 tag byte + 1 value byte = 2, while DevType -1 costs 1 + 10 = 11 because negative int32
    /// values are sign-extended to ten-byte varints. A uint32 field never exceeds 1 + 5 bytes.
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
      if (hasRealChl) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, RealChl);
      }
      if (hasSnedType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(5, SnedType);
      }
      if (hasCanID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(6, CanID);
      }
      // Each nested item costs tag, length prefix and body: a 20-byte item in field 7 adds 1 + 1 +
      // 20 = 22. An empty list adds 0, matching WriteTo skipping it.
      foreach (global::BTSCS.GARRAVEXItem element in GARRAVEXDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      foreach (global::BTSCS.GARRAVEXItem element in Rs485BinDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(8, element);
      }
      foreach (global::BTSCS.SmbusItem element in SmbusBinList) {
        size += pb::CodedOutputStream.ComputeMessageSize(9, element);
      }
      if (hasCanGarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, Rs485GarravexCount);
      }
      if (hasSmbusPath) {
        size += pb::CodedOutputStream.ComputeStringSize(12, SmbusPath);
      }
      // Unknown fields are counted so the total matches exactly what WriteTo emits.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload makes a fresh Builder, merges the whole input and finishes with
    /// BuildParsed, which freezes the result and rejects it if a required field is missing.
    /// </summary>
    public static ProtocSendGARRAVEX ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendGARRAVEX ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendGARRAVEX ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendGARRAVEX ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendGARRAVEX ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendGARRAVEX ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then only that many bytes, so several messages can
    /// follow one another on a single stream.
    /// </summary>
    public static ProtocSendGARRAVEX ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSendGARRAVEX ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSendGARRAVEX ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendGARRAVEX ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the three lists in place and returns the same instance; scalar fields need no
    /// freezing because the message exposes no setters for them. Used by the default-instance
    /// initializer and Builder.BuildPartial.
    /// </summary>
    private ProtocSendGARRAVEX MakeReadOnly() {
      gARRAVEXData_.MakeReadOnly();
      rs485BinData_.MakeReadOnly();
      smbusBin_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) start a builder that shares the given message
    /// read-only; nothing is copied until the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSendGARRAVEX prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSendGARRAVEX, Builder> {
      /// <summary>
      /// Builder keeps one result message and a flag saying whether that result is shared or
      /// frozen; while the flag is true, every mutator first calls PrepareBuilder to get a private
      /// copy.
      /// </summary>
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance, so creating a builder allocates no message until
      /// something is set.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it; marking it read-only guarantees the first
      /// edit copies, leaving the caller's message unchanged.
      /// </summary>
      internal Builder(ProtocSendGARRAVEX cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSendGARRAVEX result;
      
      /// <summary>
      /// Copy-on-write step: when the current result is shared or frozen, allocates a new message,
      /// clears the flag and merges the old one in. The flag must be cleared before MergeFrom,
      /// because MergeFrom calls PrepareBuilder itself and would otherwise recurse without end.
      /// Lists are appended into the new message's own PopsicleLists, so the frozen original keeps
      /// its lists.
      /// </summary>
      private ProtocSendGARRAVEX PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSendGARRAVEX original = result;
          result = new ProtocSendGARRAVEX();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the current result as it stands, without copying it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class mutators reach the result through this property, so they also trigger the copy.
      /// </summary>
      protected override ProtocSendGARRAVEX MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all fields by pointing back at the shared default; the next edit copies it again,
      /// and a message built earlier from this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared by the clone too; a result still being edited must be copied
      /// by merging, otherwise both builders would mutate one object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSendGARRAVEX.Descriptor; }
      }
      
      public override ProtocSendGARRAVEX DefaultInstanceForType {
        get { return global::BTSCS.ProtocSendGARRAVEX.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result without checking required fields. It freezes the result and marks it
      /// shared, so later edits on this builder copy first and the returned message stays
      /// unchanged; calling it twice with no edit in between returns the same instance.
      /// </summary>
      public override ProtocSendGARRAVEX BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the typed merge below; any other IMessage goes to the
      /// base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSendGARRAVEX) {
          return MergeFrom((ProtocSendGARRAVEX) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the default instance changes nothing and skips the copy. Set scalars of other
      /// overwrite this builder's values, unset ones leave them alone, and lists are appended: a
      /// builder holding 2 GARRAVEXData items merged with a message holding 3 ends with 5.
      /// </summary>
      public override Builder MergeFrom(ProtocSendGARRAVEX other) {
        if (other == global::BTSCS.ProtocSendGARRAVEX.DefaultInstance) return this;
        PrepareBuilder();
        // Assigns through the builder properties, which set the has-flag together with the value.
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasRealChl) {
          RealChl = other.RealChl;
        }
        if (other.HasSnedType) {
          SnedType = other.SnedType;
        }
        if (other.HasCanID) {
          CanID = other.CanID;
        }
        // Appends straight into result's list; result is already writable because of the
        // PrepareBuilder call above.
        if (other.gARRAVEXData_.Count != 0) {
          result.gARRAVEXData_.Add(other.gARRAVEXData_);
        }
        if (other.rs485BinData_.Count != 0) {
          result.rs485BinData_.Add(other.rs485BinData_);
        }
        if (other.smbusBin_.Count != 0) {
          result.smbusBin_.Add(other.smbusBin_);
        }
        if (other.HasCanGarravexCount) {
          CanGarravexCount = other.CanGarravexCount;
        }
        if (other.HasRs485GarravexCount) {
          Rs485GarravexCount = other.Rs485GarravexCount;
        }
        if (other.HasSmbusPath) {
          SmbusPath = other.SmbusPath;
        }
        // Unknown fields of other are combined with those already held, so neither set is lost.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Uses the empty extension registry, so no extensions are recognised by this overload.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until ReadTag reports the end, storing each known field straight into
      /// result's private fields. Input merges into what the builder already holds: scalars
      /// overwrite and lists append.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, seeded with the unknown fields
        // already held, and stored back only if it was created.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name comes from a reader that reports field names instead of
          // numbers; the name is turned into its tag through the sorted tables, e.g. "CanID" is
          // found at index 1 and becomes tag 48.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSendGARRAVEXFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSendGARRAVEXFieldTags[field_ordinal];
            else {
              // A name missing from the table is kept as an unknown field, and the loop continues
              // without entering the switch.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not valid in the binary format, so parsing stops with an
            // exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was nested as a group: stop here, save the
              // unknown fields gathered so far, and hand control back to the enclosing reader.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Tags with field numbers not listed below, or a listed number with an unexpected
              // wire type (field 1 sent length-delimited gives tag 10, not 8), are kept as unknown
              // fields so WriteTo emits them again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes into the field by reference and returns whether a value was read,
            // which becomes the has-flag; a repeated occurrence of the tag overwrites the earlier
            // value.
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
            result.hasRealChl = input.ReadInt32(ref result.realChl_);
            break;
          }
          case 40: {
            // Unsigned fields read with ReadUInt32 under the same has-flag rule as the signed
            // ones.
            result.hasSnedType = input.ReadUInt32(ref result.snedType_);
            break;
          }
          case 48: {
            result.hasCanID = input.ReadUInt32(ref result.canID_);
            break;
          }
          case 58: {
            // Reads length-delimited items using the item type's default instance as the template
            // and appends them to the list; each further occurrence of tag 58 adds more items.
            input.ReadMessageArray(tag, field_name, result.gARRAVEXData_, global::BTSCS.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 66: {
            input.ReadMessageArray(tag, field_name, result.rs485BinData_, global::BTSCS.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 74: {
            input.ReadMessageArray(tag, field_name, result.smbusBin_, global::BTSCS.SmbusItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 80: {
            result.hasCanGarravexCount = input.ReadUInt32(ref result.canGarravexCount_);
            break;
          }
          case 88: {
            result.hasRs485GarravexCount = input.ReadUInt32(ref result.rs485GarravexCount_);
            break;
          }
          case 98: {
            // The has-flag comes from ReadString's return value, like the numeric fields.
            result.hasSmbusPath = input.ReadString(ref result.smbusPath_);
            break;
          }
          }
        }
      
        // End of input reached; unknown fields are saved the same way as on the end-group path.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Has-flags and values are read straight from result without copying; only setters, clear
      /// methods and the list getters call PrepareBuilder.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Sets the flag together with the value, so even 0 counts as present and gets serialized.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, which makes IsInitialized false again because DevType is
      /// required.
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
      /// <summary>
      /// Same set rule as DevType; DevID is also required by IsInitialized.
      /// </summary>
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
      /// <summary>
      /// Setting UnitID marks it present; clearing it never affects IsInitialized because the field
      /// is optional.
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
      
      public bool HasRealChl {
        get { return result.hasRealChl; }
      }
      public int RealChl {
        get { return result.RealChl; }
        set { SetRealChl(value); }
      }
      /// <summary>
      /// RealChl is required, so clearing it makes the message fail IsInitialized until set again.
      /// </summary>
      public Builder SetRealChl(int value) {
        PrepareBuilder();
        result.hasRealChl = true;
        result.realChl_ = value;
        return this;
      }
      public Builder ClearRealChl() {
        PrepareBuilder();
        result.hasRealChl = false;
        result.realChl_ = 0;
        return this;
      }
      
      public bool HasSnedType {
        get { return result.hasSnedType; }
      }
      [global::System.CLSCompliant(false)]
      public uint SnedType {
        get { return result.SnedType; }
        set { SetSnedType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetSnedType(uint value) {
        PrepareBuilder();
        result.hasSnedType = true;
        result.snedType_ = value;
        return this;
      }
      public Builder ClearSnedType() {
        PrepareBuilder();
        result.hasSnedType = false;
        result.snedType_ = 0;
        return this;
      }
      
      public bool HasCanID {
        get { return result.hasCanID; }
      }
      [global::System.CLSCompliant(false)]
      public uint CanID {
        get { return result.CanID; }
        set { SetCanID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCanID(uint value) {
        PrepareBuilder();
        result.hasCanID = true;
        result.canID_ = value;
        return this;
      }
      public Builder ClearCanID() {
        PrepareBuilder();
        result.hasCanID = false;
        result.canID_ = 0;
        return this;
      }
      
      /// <summary>
      /// Getting the list calls PrepareBuilder, so even reading through this property copies a
      /// shared result; GARRAVEXDataCount and GetGARRAVEXData read without copying. The returned
      /// list is the live one, and edits to it change result directly.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.GARRAVEXItem> GARRAVEXDataList {
        get { return PrepareBuilder().gARRAVEXData_; }
      }
      public int GARRAVEXDataCount {
        get { return result.GARRAVEXDataCount; }
      }
      public global::BTSCS.GARRAVEXItem GetGARRAVEXData(int index) {
        return result.GetGARRAVEXData(index);
      }
      /// <summary>
      /// Replaces an existing item; the index must be below the current count, since assigning by
      /// index does not grow the list.
      /// </summary>
      public Builder SetGARRAVEXData(int index, global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEXData_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the nested builder immediately, so its later edits do not reach this list; Build
      /// fails if that item's required fields are missing.
      /// </summary>
      public Builder SetGARRAVEXData(int index, global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEXData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder AddGARRAVEXData(global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEXData_.Add(value);
        return this;
      }
      public Builder AddGARRAVEXData(global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEXData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values in order after making result writable.
      /// </summary>
      public Builder AddRangeGARRAVEXData(scg::IEnumerable<global::BTSCS.GARRAVEXItem> values) {
        PrepareBuilder();
        result.gARRAVEXData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the writable copy; a message built earlier keeps its items.
      /// </summary>
      public Builder ClearGARRAVEXData() {
        PrepareBuilder();
        result.gARRAVEXData_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-access rule as GARRAVEXDataList: the getter makes result writable and returns
      /// its live list.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.GARRAVEXItem> Rs485BinDataList {
        get { return PrepareBuilder().rs485BinData_; }
      }
      public int Rs485BinDataCount {
        get { return result.Rs485BinDataCount; }
      }
      public global::BTSCS.GARRAVEXItem GetRs485BinData(int index) {
        return result.GetRs485BinData(index);
      }
      /// <summary>
      /// Index must already exist, as with SetGARRAVEXData.
      /// </summary>
      public Builder SetRs485BinData(int index, global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rs485BinData_[index] = value;
        return this;
      }
      public Builder SetRs485BinData(int index, global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rs485BinData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRs485BinData(global::BTSCS.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rs485BinData_.Add(value);
        return this;
      }
      public Builder AddRs485BinData(global::BTSCS.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rs485BinData_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeRs485BinData(scg::IEnumerable<global::BTSCS.GARRAVEXItem> values) {
        PrepareBuilder();
        result.rs485BinData_.Add(values);
        return this;
      }
      public Builder ClearRs485BinData() {
        PrepareBuilder();
        result.rs485BinData_.Clear();
        return this;
      }
      
      /// <summary>
      /// Live SmbusItem list of the writable result; getting it copies a shared result first.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.SmbusItem> SmbusBinList {
        get { return PrepareBuilder().smbusBin_; }
      }
      public int SmbusBinCount {
        get { return result.SmbusBinCount; }
      }
      public global::BTSCS.SmbusItem GetSmbusBin(int index) {
        return result.GetSmbusBin(index);
      }
      public Builder SetSmbusBin(int index, global::BTSCS.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusBin_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested SmbusItem builder is built at once, so its later edits do not reach this list.
      /// </summary>
      public Builder SetSmbusBin(int index, global::BTSCS.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusBin_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSmbusBin(global::BTSCS.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusBin_.Add(value);
        return this;
      }
      public Builder AddSmbusBin(global::BTSCS.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusBin_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSmbusBin(scg::IEnumerable<global::BTSCS.SmbusItem> values) {
        PrepareBuilder();
        result.smbusBin_.Add(values);
        return this;
      }
      public Builder ClearSmbusBin() {
        PrepareBuilder();
        result.smbusBin_.Clear();
        return this;
      }
      
      public bool HasCanGarravexCount {
        get { return result.hasCanGarravexCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint CanGarravexCount {
        get { return result.CanGarravexCount; }
        set { SetCanGarravexCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetCanGarravexCount(uint value) {
        PrepareBuilder();
        result.hasCanGarravexCount = true;
        result.canGarravexCount_ = value;
        return this;
      }
      public Builder ClearCanGarravexCount() {
        PrepareBuilder();
        result.hasCanGarravexCount = false;
        result.canGarravexCount_ = 0;
        return this;
      }
      
      public bool HasRs485GarravexCount {
        get { return result.hasRs485GarravexCount; }
      }
      [global::System.CLSCompliant(false)]
      public uint Rs485GarravexCount {
        get { return result.Rs485GarravexCount; }
        set { SetRs485GarravexCount(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetRs485GarravexCount(uint value) {
        PrepareBuilder();
        result.hasRs485GarravexCount = true;
        result.rs485GarravexCount_ = value;
        return this;
      }
      public Builder ClearRs485GarravexCount() {
        PrepareBuilder();
        result.hasRs485GarravexCount = false;
        result.rs485GarravexCount_ = 0;
        return this;
      }
      
      public bool HasSmbusPath {
        get { return result.hasSmbusPath; }
      }
      public string SmbusPath {
        get { return result.SmbusPath; }
        set { SetSmbusPath(value); }
      }
      /// <summary>
      /// Rejects null before touching result, so a failed call leaves the builder unchanged.
      /// </summary>
      public Builder SetSmbusPath(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSmbusPath = true;
        result.smbusPath_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the field's default with the flag false, so WriteTo omits field 12.
      /// </summary>
      public Builder ClearSmbusPath() {
        PrepareBuilder();
        result.hasSmbusPath = false;
        result.smbusPath_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Touches the Descriptor of the holder class so that class's static initialization runs before
    /// this message type is used; the comparison result is discarded.
    /// </summary>
    static ProtocSendGARRAVEX() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSendGARRAVEX.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSendGARRAVEXResp : pb::GeneratedMessage<ProtocSendGARRAVEXResp, ProtocSendGARRAVEXResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Reply message with the same builder, copy-on-write and parsing design as the request, but
    /// only four int32 fields and no lists.
    /// </summary>
    private ProtocSendGARRAVEXResp() { }
    /// <summary>
    /// Shared empty reply returned by DefaultInstance and used as each new Builder's starting
    /// point.
    /// </summary>
    private static readonly ProtocSendGARRAVEXResp defaultInstance = new ProtocSendGARRAVEXResp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search in MergeFrom: DevID, DevType, Result, UnitID.
    /// </summary>
    private static readonly string[] _protocSendGARRAVEXRespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// Tags line up with those names, all varints (wire type 0): DevID field 2 gives 16, DevType
    /// field 1 gives 8, Result field 4 gives 32, UnitID field 3 gives 24.
    /// </summary>
    private static readonly uint[] _protocSendGARRAVEXRespFieldTags = new uint[] { 16, 8, 32, 24 };
    public static ProtocSendGARRAVEXResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSendGARRAVEXResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSendGARRAVEXResp ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Taken from the same holder class as the request's descriptor.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSendGARRAVEX.internal__static_BTSCS_ProtocSendGARRAVEXResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSendGARRAVEXResp, ProtocSendGARRAVEXResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSendGARRAVEX.internal__static_BTSCS_ProtocSendGARRAVEXResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 33001,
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
    /// Field 4 is required; no meaning for particular values is defined in this class.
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
    
    /// <summary>
    /// DevType, DevID and Result must be set; UnitID may be absent. There are no nested items to
    /// check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Emits set fields in field-number order; names map through the sorted array, so DevType uses
    /// index 1 and Result index 2.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSendGARRAVEXRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[2], Result);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks a size not yet computed, as in the request.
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
    /// Each field costs one tag byte plus its varint: DevType 1, DevID 300 and Result 0 with no
    /// UnitID give (1+1) + (1+2) + (1+1) = 7 bytes, since 300 needs two varint bytes.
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each overload builds through BuildParsed, so a reply missing DevType, DevID or Result fails
    /// to parse.
    /// </summary>
    public static ProtocSendGARRAVEXResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendGARRAVEXResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendGARRAVEXResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSendGARRAVEXResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendGARRAVEXResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendGARRAVEXResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSendGARRAVEXResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSendGARRAVEXResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSendGARRAVEXResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSendGARRAVEXResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No lists to freeze; the reply is read-only because it exposes no setters.
    /// </summary>
    private ProtocSendGARRAVEXResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSendGARRAVEXResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSendGARRAVEXResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default reply; nothing is allocated until the first edit.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSendGARRAVEXResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSendGARRAVEXResp result;
      
      /// <summary>
      /// Clears the flag before merging the old result in, since MergeFrom calls this method again.
      /// </summary>
      private ProtocSendGARRAVEXResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSendGARRAVEXResp original = result;
          result = new ProtocSendGARRAVEXResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSendGARRAVEXResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a frozen result, copies one still being edited.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSendGARRAVEXResp.Descriptor; }
      }
      
      public override ProtocSendGARRAVEXResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSendGARRAVEXResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the result without checking required fields; later edits copy first.
      /// </summary>
      public override ProtocSendGARRAVEXResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSendGARRAVEXResp) {
          return MergeFrom((ProtocSendGARRAVEXResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Skips the default reply; set fields of other overwrite this builder's values and unset
      /// ones are ignored.
      /// </summary>
      public override Builder MergeFrom(ProtocSendGARRAVEXResp other) {
        if (other == global::BTSCS.ProtocSendGARRAVEXResp.DefaultInstance) return this;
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
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same tag loop as the request's parser with four varint cases; other tags, including any
      /// with the wrong wire type, become unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name lookup works as in the request: "Result" is found at index 2 and becomes tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSendGARRAVEXRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSendGARRAVEXRespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A bare zero tag is invalid and stops the parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // End-group tag: save unknown fields and return to the enclosing reader.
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
            // The has-flag comes from ReadInt32's return value; a later occurrence of tag 32
            // overwrites.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          }
        }
      
        // End of input: unknown fields are stored only if any were seen.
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
      /// Setting the flag with the value makes 0 count as present.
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
      /// <summary>
      /// Result is required, so a reply built without calling this fails IsInitialized.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing Result makes the reply uninitialized again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces the holder class's static initialization before the reply type is used; the
    /// comparison result is unused.
    /// </summary>
    static ProtocSendGARRAVEXResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSendGARRAVEX.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
