/*
 * Defines two immutable protocol buffer messages, each with its own mutable Builder: a request,
 * ProtocGetDevInfo, with three int32 fields, and a response, ProtocGetDevInfoResp, that adds
 * Result, Remark and four repeated int32 lists. Callers fill a Builder through its setters or
 * through MergeFrom from another message or a coded input stream. BuildPartial or the static
 * ParseFrom overloads then hand out a read-only message. A Builder starts by sharing
 * DefaultInstance or a prototype and copies it on the first write, so a message that has been
 * handed out is not changed by later builder calls. Serialization writes only fields whose
 * has-flag is set or whose list is non-empty, and it caches the computed size.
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
  public sealed partial class ProtocGetDevInfo : pb::GeneratedMessage<ProtocGetDevInfo, ProtocGetDevInfo.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from DefaultInstance or from a Builder,
    /// which holds the only writable copy until it builds.
    /// </summary>
    private ProtocGetDevInfo() { }
    /// <summary>
    /// This is the shared empty message with every has-flag false. New builders start from it, and
    /// MergeFrom compares against it by reference to skip work.
    /// </summary>
    private static readonly ProtocGetDevInfo defaultInstance = new ProtocGetDevInfo().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order, not field-number order, because MergeFrom finds
    /// them with Array.BinarySearch. An entry out of order would make name lookups miss.
    /// </summary>
    private static readonly string[] _protocGetDevInfoFieldNames = new string[] { "DevID", "DevType", "UnitID" };
    /// <summary>
    /// This array runs parallel to the names array, giving the wire tag for the name at the same
    /// index. A tag is the field number shifted left three bits plus wire type 0, so DevID (field
    /// 2) maps to 16, DevType (field 1) to 8 and UnitID (field 3) to 24.
    /// </summary>
    private static readonly uint[] _protocGetDevInfoFieldTags = new uint[] { 16, 8, 24 };
    public static ProtocGetDevInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetDevInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetDevInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor lives in the BTSCS.Proto.ProtocGetDevInfo holder class, which the static
    /// constructor at the end of this class touches before first use.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGetDevInfo.internal__static_BTSCS_ProtocGetDevInfo__Descriptor; }
    }
    
    /// <summary>
    /// This table of per-field accessors comes from the same holder class and backs the base
    /// class's reflection-style field access.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetDevInfo, ProtocGetDevInfo.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGetDevInfo.internal__static_BTSCS_ProtocGetDevInfo__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 225,
      }

    }
    #endregion
    
    /// <summary>
    /// Each scalar field pairs a has-flag with its value, so a field explicitly set to 0 is told
    /// apart from one never set. Only fields whose flag is true are written or merged.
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
    
    public const int UnitIDFieldNumber = 3;
    private bool hasUnitID;
    /// <summary>
    /// UnitID is optional. Its value stays 0 until a builder or parser sets it, and HasUnitID
    /// reports whether it was actually supplied.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// DevType and DevID are required and UnitID is not. A builder holding only UnitID reports
    /// false here, even though BuildPartial would still return it.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field-number order. Their names are taken from the sorted
    /// names array by position: DevType is index 1, DevID index 0 and UnitID index 2. Unknown
    /// fields kept from parsing are written last, so a parsed message writes them back out.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // This computes and caches the total size before any bytes are written; its return value is
      // not needed here.
      CalcSerializedSize();
      string[] field_names = _protocGetDevInfoFieldNames;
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
    
    /// <summary>
    /// The value -1 means the size has not been computed yet. Real sizes are never negative, so the
    /// sentinel cannot clash with a cached result.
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
    /// The total is the sum of each set field's tag byte plus its varint value, plus the unknown
    /// fields. For DevType 150 and DevID 3 with no UnitID: field 1 takes 1 tag byte + 2 value bytes
    /// = 3, and field 2 takes 1 + 1 = 2, for 5 bytes in all. A negative int32 takes 10 value bytes,
    /// since it is sign-extended to 64 bits.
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
    /// <summary>
    /// Every ParseFrom overload follows the same path. It creates an empty builder, merges the
    /// whole input into it, then finishes with BuildParsed, which returns the result as a read-only
    /// message.
    /// </summary>
    public static ProtocGetDevInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry is passed down to ParseUnknownField, which uses it while reading tags this
    /// class does not handle itself.
    /// </summary>
    public static ProtocGetDevInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetDevInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetDevInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetDevInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetDevInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix before the message bytes, so several messages can
    /// follow each other on one stream.
    /// </summary>
    public static ProtocGetDevInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetDevInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetDevInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetDevInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing because this message holds no lists. It returns itself, and the
    /// read-only state is tracked by the builder's resultIsReadOnly flag.
    /// </summary>
    private ProtocGetDevInfo MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from DefaultInstance. ToBuilder and CreateBuilder(prototype) start
    /// from an existing message, which stays shared until the builder's first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetDevInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetDevInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The builder shares DefaultInstance and is marked read-only, so the first write copies it
      /// instead of changing the shared default.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Used by CreateBuilder(prototype) and Clone. The given message is shared, not copied, until
      /// PrepareBuilder runs.
      /// </summary>
      internal Builder(ProtocGetDevInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may also be referenced elsewhere (the default, a prototype or an already
      /// built message), so it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetDevInfo result;
      
      /// <summary>
      /// This is the copy-on-write step. The flag is cleared before MergeFrom(original), because
      /// MergeFrom calls PrepareBuilder itself and would otherwise repeat the copy without end.
      /// Trace: ToBuilder on message m, then SetDevID(7), creates a fresh instance, copies m's set
      /// fields into it, then sets DevID to 7; m keeps its old DevID.
      /// </summary>
      private ProtocGetDevInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetDevInfo original = result;
          result = new ProtocGetDevInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// This reads the in-progress result directly; checking it needs no copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// This goes through PrepareBuilder, so base-class code that writes through MessageBeingBuilt
      /// never touches a shared instance.
      /// </summary>
      protected override ProtocGetDevInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear points back at the shared DefaultInstance instead of resetting fields in place, so a
      /// message already handed out by BuildPartial keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one must be copied into a
      /// new builder, or edits on one builder would show up in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocGetDevInfo.Descriptor; }
      }
      
      public override ProtocGetDevInfo DefaultInstanceForType {
        get { return global::BTSCS.ProtocGetDevInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// This returns the current result without checking IsInitialized and marks it read-only, so
      /// any later setter copies first. Calling it twice in a row returns the same instance.
      /// </summary>
      public override ProtocGetDevInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type go to the base class merge; only a ProtocGetDevInfo takes the
      /// typed path below.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetDevInfo) {
          return MergeFrom((ProtocGetDevInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging the shared default is skipped by reference comparison, which also avoids a
      /// needless copy. Each field set in other overwrites ours, and fields unset in other leave
      /// ours unchanged.
      /// </summary>
      public override Builder MergeFrom(ProtocGetDevInfo other) {
        if (other == global::BTSCS.ProtocGetDevInfo.DefaultInstance) return this;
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
      
      /// <summary>
      /// Without a registry, an empty one is used.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop reads tags until ReadTag returns false at the end of the input. Scalar fields
      /// seen more than once keep the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // The unknown-field builder is created only when first needed. It is seeded from the
        // current UnknownFields so fields collected by earlier merges are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name identifies the field by name instead of by number.
          // The name is turned into its numeric tag so the switch below handles both forms. For
          // example, "DevID" is found at index 0 and becomes tag 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetDevInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetDevInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name not in the table is kept as an unknown field. The continue skips the switch
              // because there is no tag to dispatch on.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is rejected, since field number 0 is not valid on the
              // wire.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read inside an enclosing group.
              // Unknown fields gathered so far are stored, and the method returns with the rest of
              // the input left to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is preserved as an unknown field. That includes a known field number
              // arriving with an unexpected wire type, such as tag 10 for field 1.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes directly into the result's field by reference and returns whether a
            // value was read, which becomes the has-flag.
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
      
        // At normal end of input, the collected unknown fields replace the builder's set, which
        // already included the earlier ones.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result without calling PrepareBuilder, because reading never needs a
      /// copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// The setter copies a shared result first, then marks the field present. Any int, including
      /// 0 and negatives, counts as set.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// The flag is cleared and the value reset to 0, so the field is neither written nor merged
      /// and reads as 0.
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
      
    }
    static ProtocGetDevInfo() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGetDevInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetDevInfoResp : pb::GeneratedMessage<ProtocGetDevInfoResp, ProtocGetDevInfoResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// The response follows the same immutable-message and copy-on-write builder pattern as the
    /// request, adding Result, Remark and four repeated lists.
    /// </summary>
    private ProtocGetDevInfoResp() { }
    private static readonly ProtocGetDevInfoResp defaultInstance = new ProtocGetDevInfoResp().MakeReadOnly();
    /// <summary>
    /// The nine names are sorted ordinally for BinarySearch; for example "Remark" sorts before
    /// "Result" because 'm' comes before 's'.
    /// </summary>
    private static readonly string[] _protocGetDevInfoRespFieldNames = new string[] { "DevID", "DevType", "HeightGuageDevID", "PressureDevID", "Remark", "Result", "TempDevID", "UnitID", "WaterDevID" };
    /// <summary>
    /// Scalar int fields use wire type 0. Remark is tag 42, which is field 5 shifted left three
    /// bits plus wire type 2 (length-delimited). Repeated fields are listed with their wire-type-0
    /// tags 48 to 72. Their packed tags 50, 58, 66 and 74 are accepted by the switch but are not
    /// listed here.
    /// </summary>
    private static readonly uint[] _protocGetDevInfoRespFieldTags = new uint[] { 16, 8, 64, 56, 42, 32, 72, 24, 48 };
    public static ProtocGetDevInfoResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetDevInfoResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetDevInfoResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGetDevInfo.internal__static_BTSCS_ProtocGetDevInfoResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetDevInfoResp, ProtocGetDevInfoResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGetDevInfo.internal__static_BTSCS_ProtocGetDevInfoResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32993,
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
    /// Result is required, like DevType and DevID; IsInitialized fails without it.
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
    
    public const int RemarkFieldNumber = 5;
    private bool hasRemark;
    /// <summary>
    /// Remark starts as an empty string and cannot become null, because SetRemark rejects null and
    /// ClearRemark restores "".
    /// </summary>
    private string remark_ = "";
    public bool HasRemark {
      get { return hasRemark; }
    }
    public string Remark {
      get { return remark_; }
    }
    
    public const int WaterDevIDFieldNumber = 6;
    /// <summary>
    /// A repeated field has no has-flag; an empty list means the field is absent. The list stays
    /// writable until MakeReadOnly freezes it when the message is built.
    /// </summary>
    private pbc::PopsicleList<int> waterDevID_ = new pbc::PopsicleList<int>();
    /// <summary>
    /// Callers get a read-only view, so the message's list cannot be edited through this property.
    /// </summary>
    public scg::IList<int> WaterDevIDList {
      get { return pbc::Lists.AsReadOnly(waterDevID_); }
    }
    public int WaterDevIDCount {
      get { return waterDevID_.Count; }
    }
    /// <summary>
    /// This indexes straight into the list, so the index must be below WaterDevIDCount.
    /// </summary>
    public int GetWaterDevID(int index) {
      return waterDevID_[index];
    }
    
    public const int PressureDevIDFieldNumber = 7;
    /// <summary>
    /// Pressure IDs use the same repeated pattern: a list frozen at build, a read-only view, a
    /// count and an indexed getter.
    /// </summary>
    private pbc::PopsicleList<int> pressureDevID_ = new pbc::PopsicleList<int>();
    public scg::IList<int> PressureDevIDList {
      get { return pbc::Lists.AsReadOnly(pressureDevID_); }
    }
    public int PressureDevIDCount {
      get { return pressureDevID_.Count; }
    }
    public int GetPressureDevID(int index) {
      return pressureDevID_[index];
    }
    
    public const int HeightGuageDevIDFieldNumber = 8;
    /// <summary>
    /// Height gauge IDs follow the same repeated-field pattern under field 8.
    /// </summary>
    private pbc::PopsicleList<int> heightGuageDevID_ = new pbc::PopsicleList<int>();
    public scg::IList<int> HeightGuageDevIDList {
      get { return pbc::Lists.AsReadOnly(heightGuageDevID_); }
    }
    public int HeightGuageDevIDCount {
      get { return heightGuageDevID_.Count; }
    }
    public int GetHeightGuageDevID(int index) {
      return heightGuageDevID_[index];
    }
    
    public const int TempDevIDFieldNumber = 9;
    /// <summary>
    /// Temp IDs follow the same repeated-field pattern under field 9.
    /// </summary>
    private pbc::PopsicleList<int> tempDevID_ = new pbc::PopsicleList<int>();
    public scg::IList<int> TempDevIDList {
      get { return pbc::Lists.AsReadOnly(tempDevID_); }
    }
    public int TempDevIDCount {
      get { return tempDevID_.Count; }
    }
    public int GetTempDevID(int index) {
      return tempDevID_[index];
    }
    
    /// <summary>
    /// All three of DevType, DevID and Result must be set; UnitID, Remark and the lists are
    /// optional.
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
    /// Fields are written in field-number order, with names taken by their sorted position.
    /// Repeated lists are written one tag per element, which matches the one-byte-per-element tag
    /// count in the size calculation.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetDevInfoRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[7], UnitID);
      }
      // Result is name index 5 and Remark index 4 in the sorted names array.
      if (hasResult) {
        output.WriteInt32(4, field_names[5], Result);
      }
      if (hasRemark) {
        output.WriteString(5, field_names[4], Remark);
      }
      // An empty list writes nothing, so an absent repeated field leaves no bytes behind.
      if (waterDevID_.Count > 0) {
        output.WriteInt32Array(6, field_names[8], waterDevID_);
      }
      if (pressureDevID_.Count > 0) {
        output.WriteInt32Array(7, field_names[3], pressureDevID_);
      }
      if (heightGuageDevID_.Count > 0) {
        output.WriteInt32Array(8, field_names[2], heightGuageDevID_);
      }
      if (tempDevID_.Count > 0) {
        output.WriteInt32Array(9, field_names[6], tempDevID_);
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
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeStringSize(5, Remark);
      }
      {
        // Each element's varint length is summed without a tag, then one byte per element is added
        // for the tag, since tags 48 to 72 fit in a single varint byte. For WaterDevID {5, 300}: 1
        // + 2 = 3 data bytes, plus 2 tag bytes, gives 5.
        int dataSize = 0;
        foreach (int element in WaterDevIDList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * waterDevID_.Count;
      }
      {
        // The pressure list is sized the same way, with one tag byte per element.
        int dataSize = 0;
        foreach (int element in PressureDevIDList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * pressureDevID_.Count;
      }
      {
        // The height gauge list is sized the same way.
        int dataSize = 0;
        foreach (int element in HeightGuageDevIDList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * heightGuageDevID_.Count;
      }
      {
        // The temp list is sized the same way.
        int dataSize = 0;
        foreach (int element in TempDevIDList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        size += 1 * tempDevID_.Count;
      }
      // Unknown fields are added last, and the total is cached for later SerializedSize reads.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocGetDevInfoResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetDevInfoResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetDevInfoResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetDevInfoResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetDevInfoResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetDevInfoResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetDevInfoResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetDevInfoResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetDevInfoResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetDevInfoResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// All four lists are frozen so the built message's repeated fields cannot change through any
    /// reference held to them.
    /// </summary>
    private ProtocGetDevInfoResp MakeReadOnly() {
      waterDevID_.MakeReadOnly();
      pressureDevID_.MakeReadOnly();
      heightGuageDevID_.MakeReadOnly();
      tempDevID_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetDevInfoResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetDevInfoResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// As in the request builder, this starts from the shared default and is read-only, so the
      /// first write makes a private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetDevInfoResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetDevInfoResp result;
      
      /// <summary>
      /// The flag is cleared before merging the original because MergeFrom calls PrepareBuilder
      /// again. The merge also copies the four lists into the fresh, unfrozen lists of the new
      /// instance.
      /// </summary>
      private ProtocGetDevInfoResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetDevInfoResp original = result;
          result = new ProtocGetDevInfoResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetDevInfoResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resetting to the default drops all lists at once without clearing the lists of a message
      /// already built.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A writable result is copied, so list edits on the clone do not reach this builder.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocGetDevInfoResp.Descriptor; }
      }
      
      public override ProtocGetDevInfoResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocGetDevInfoResp.DefaultInstance; }
      }
      
      /// <summary>
      /// MakeReadOnly freezes the lists. A later Add or set through this builder copies the message
      /// first, so the returned message stays unchanged.
      /// </summary>
      public override ProtocGetDevInfoResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetDevInfoResp) {
          return MergeFrom((ProtocGetDevInfoResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars set in other overwrite ours, but repeated lists are appended rather than replaced:
      /// merging WaterDevID {1, 2} into {3} gives {3, 1, 2}.
      /// </summary>
      public override Builder MergeFrom(ProtocGetDevInfoResp other) {
        if (other == global::BTSCS.ProtocGetDevInfoResp.DefaultInstance) return this;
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
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        if (other.waterDevID_.Count != 0) {
          // Add with a sequence appends every element of other's list after the existing ones.
          result.waterDevID_.Add(other.waterDevID_);
        }
        if (other.pressureDevID_.Count != 0) {
          result.pressureDevID_.Add(other.pressureDevID_);
        }
        if (other.heightGuageDevID_.Count != 0) {
          result.heightGuageDevID_.Add(other.heightGuageDevID_);
        }
        if (other.tempDevID_.Count != 0) {
          result.tempDevID_.Add(other.tempDevID_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// This reads like the request's stream merge. Repeated tags append to the lists, so reading
      /// the same input twice doubles their contents.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetDevInfoRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetDevInfoRespFieldTags[field_ordinal];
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
          case 42: {
            // ReadString stores the text by reference and returns whether it was read, which
            // becomes HasRemark.
            result.hasRemark = input.ReadString(ref result.remark_);
            break;
          }
          // Tag 48 is the unpacked form of field 6, one value per tag, and tag 50 is the packed
          // form, a length-delimited run of values. ReadInt32Array uses the tag to tell them apart
          // and appends to the list either way. A name-based entry maps to 48.
          case 48: case 50: {
            input.ReadInt32Array(tag, field_name, result.waterDevID_);
            break;
          }
          case 56: case 58: {
            input.ReadInt32Array(tag, field_name, result.pressureDevID_);
            break;
          }
          case 64: case 66: {
            input.ReadInt32Array(tag, field_name, result.heightGuageDevID_);
            break;
          }
          case 72: case 74: {
            input.ReadInt32Array(tag, field_name, result.tempDevID_);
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
      
      public bool HasRemark {
        get { return result.hasRemark; }
      }
      public string Remark {
        get { return result.Remark; }
        set { SetRemark(value); }
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder unchanged
      /// and uncopied.
      /// </summary>
      public Builder SetRemark(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRemark = true;
        result.remark_ = value;
        return this;
      }
      public Builder ClearRemark() {
        PrepareBuilder();
        result.hasRemark = false;
        result.remark_ = "";
        return this;
      }
      
      /// <summary>
      /// This returns the live list after copy-on-write, so edits go straight into the builder's
      /// result. A reference kept past BuildPartial points at the now-frozen list of the built
      /// message.
      /// </summary>
      public pbc::IPopsicleList<int> WaterDevIDList {
        get { return PrepareBuilder().waterDevID_; }
      }
      /// <summary>
      /// The count is read from result without copying.
      /// </summary>
      public int WaterDevIDCount {
        get { return result.WaterDevIDCount; }
      }
      public int GetWaterDevID(int index) {
        return result.GetWaterDevID(index);
      }
      /// <summary>
      /// This replaces an existing element; the index must already exist, and the list does not
      /// grow.
      /// </summary>
      public Builder SetWaterDevID(int index, int value) {
        PrepareBuilder();
        result.waterDevID_[index] = value;
        return this;
      }
      public Builder AddWaterDevID(int value) {
        PrepareBuilder();
        result.waterDevID_.Add(value);
        return this;
      }
      /// <summary>
      /// Values are appended in enumeration order after any existing elements.
      /// </summary>
      public Builder AddRangeWaterDevID(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.waterDevID_.Add(values);
        return this;
      }
      /// <summary>
      /// An emptied list is treated as absent and is not written.
      /// </summary>
      public Builder ClearWaterDevID() {
        PrepareBuilder();
        result.waterDevID_.Clear();
        return this;
      }
      
      /// <summary>
      /// The pressure list is also returned live after copy-on-write; the same rule about
      /// references kept past BuildPartial applies.
      /// </summary>
      public pbc::IPopsicleList<int> PressureDevIDList {
        get { return PrepareBuilder().pressureDevID_; }
      }
      public int PressureDevIDCount {
        get { return result.PressureDevIDCount; }
      }
      public int GetPressureDevID(int index) {
        return result.GetPressureDevID(index);
      }
      /// <summary>
      /// This replaces an existing pressure entry at an index within the current count.
      /// </summary>
      public Builder SetPressureDevID(int index, int value) {
        PrepareBuilder();
        result.pressureDevID_[index] = value;
        return this;
      }
      public Builder AddPressureDevID(int value) {
        PrepareBuilder();
        result.pressureDevID_.Add(value);
        return this;
      }
      /// <summary>
      /// Pressure IDs are appended in enumeration order.
      /// </summary>
      public Builder AddRangePressureDevID(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.pressureDevID_.Add(values);
        return this;
      }
      public Builder ClearPressureDevID() {
        PrepareBuilder();
        result.pressureDevID_.Clear();
        return this;
      }
      
      /// <summary>
      /// The height gauge list is returned live after copy-on-write.
      /// </summary>
      public pbc::IPopsicleList<int> HeightGuageDevIDList {
        get { return PrepareBuilder().heightGuageDevID_; }
      }
      public int HeightGuageDevIDCount {
        get { return result.HeightGuageDevIDCount; }
      }
      public int GetHeightGuageDevID(int index) {
        return result.GetHeightGuageDevID(index);
      }
      public Builder SetHeightGuageDevID(int index, int value) {
        PrepareBuilder();
        result.heightGuageDevID_[index] = value;
        return this;
      }
      public Builder AddHeightGuageDevID(int value) {
        PrepareBuilder();
        result.heightGuageDevID_.Add(value);
        return this;
      }
      /// <summary>
      /// Height gauge IDs are appended in enumeration order.
      /// </summary>
      public Builder AddRangeHeightGuageDevID(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.heightGuageDevID_.Add(values);
        return this;
      }
      public Builder ClearHeightGuageDevID() {
        PrepareBuilder();
        result.heightGuageDevID_.Clear();
        return this;
      }
      
      /// <summary>
      /// The temp list is returned live after copy-on-write.
      /// </summary>
      public pbc::IPopsicleList<int> TempDevIDList {
        get { return PrepareBuilder().tempDevID_; }
      }
      public int TempDevIDCount {
        get { return result.TempDevIDCount; }
      }
      public int GetTempDevID(int index) {
        return result.GetTempDevID(index);
      }
      public Builder SetTempDevID(int index, int value) {
        PrepareBuilder();
        result.tempDevID_[index] = value;
        return this;
      }
      public Builder AddTempDevID(int value) {
        PrepareBuilder();
        result.tempDevID_.Add(value);
        return this;
      }
      /// <summary>
      /// Temp IDs are appended in enumeration order.
      /// </summary>
      public Builder AddRangeTempDevID(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.tempDevID_.Add(values);
        return this;
      }
      /// <summary>
      /// Emptying the temp list means field 9 is no longer written.
      /// </summary>
      public Builder ClearTempDevID() {
        PrepareBuilder();
        result.tempDevID_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor property runs that class's static initializer, so the
    /// descriptors are built before this type is used; the comparison result is discarded.
    /// </summary>
    static ProtocGetDevInfoResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGetDevInfo.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
