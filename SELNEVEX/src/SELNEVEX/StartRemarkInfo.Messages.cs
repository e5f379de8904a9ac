/*
 * Defines three protocol buffer message types, each with a nested Builder. TPacketRemarkInfo
 * carries a GUID byte string, six strings, five unsigned integers, a double and a repeated list of
 * TStartSingleChlInfo entries; TRespRemarkInfo carries only a GUID. A message cannot be changed
 * once built, so all changes go through its Builder, which shares a read-only message until the
 * first change and then copies it. WriteTo writes only the fields whose presence flag is set, in
 * field-number order, followed by any unknown fields kept from parsing, and it caches the encoded
 * size first. Every ParseFrom call feeds a fresh Builder, whose MergeFrom loop dispatches on wire
 * tags and keeps anything it does not recognise. Descriptors and reflection accessors are read
 * from the StartRemarkInfo class, which each static constructor touches before first use.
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
  public sealed partial class TPacketRemarkInfo : pb::GeneratedMessage<TPacketRemarkInfo, TPacketRemarkInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from the static default instance or from
    /// Builder.PrepareBuilder; callers obtain messages through CreateBuilder and Build or through
    /// ParseFrom.
    /// </summary>
    private TPacketRemarkInfo() { }
    /// <summary>
    /// MakeReadOnly freezes the repeated ChlInfo list, so this shared instance cannot be altered
    /// through ChlInfoList. Every new Builder starts out pointing at it and copies before its first
    /// write.
    /// </summary>
    private static readonly TPacketRemarkInfo defaultInstance = new TPacketRemarkInfo().MakeReadOnly();
    /// <summary>
    /// MergeFrom looks names up with Array.BinarySearch and StringComparer.Ordinal, so this array
    /// must stay in ordinal order. For example "ESTestID" comes before "EsChlID" because 'S' (83)
    /// sorts before 's' (115). A new field's name must go at its sorted position, with its tag at
    /// the same index in the next array.
    /// </summary>
    private static readonly string[] _tPacketRemarkInfoFieldNames = new string[] { "BatteryMass", "BatteryMassF", "ChlInfo", "Creator", "ESTestID", "EsChlID", "EsDevID", "EsDevType", "Guid", "Remark", "Sn", "StepName", "TestName", "TestSn" };
    /// <summary>
    /// Each entry is the wire tag for the name at the same index: the field number shifted left
    /// three bits, OR'd with the wire type. For example BatteryMass (field 9, varint) is 9*8+0=72,
    /// BatteryMassF (field 14, 64-bit double) is 14*8+1=113, and ChlInfo (field 15,
    /// length-delimited) is 15*8+2=122.
    /// </summary>
    private static readonly uint[] _tPacketRemarkInfoFieldTags = new uint[] { 72, 113, 122, 66, 104, 96, 88, 80, 10, 26, 34, 50, 58, 42 };
    public static TPacketRemarkInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketRemarkInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketRemarkInfo ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor is held by StartRemarkInfo. The static constructor at the end of this class
    /// forces that class to initialise before this getter can first run.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StartRemarkInfo.internal__static_SELNEVEX_TPacketRemarkInfo__Descriptor; }
    }
    
    /// <summary>
    /// The base message class uses this accessor table, also held by StartRemarkInfo, to reach
    /// fields by descriptor instead of through the typed properties.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<TPacketRemarkInfo, TPacketRemarkInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StartRemarkInfo.internal__static_SELNEVEX_TPacketRemarkInfo__FieldAccessorTable; }
    }
    
    /// <summary>
    /// The field numbers here match the literals used in WriteTo, CalcSerializedSize and the parse
    /// switch. There is no field 2 in this message; Remark begins at 3.
    /// </summary>
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value. WriteTo and CalcSerializedSize look only at this
    /// flag, so a Guid set explicitly to an empty byte string is still written, while an unset Guid
    /// reads as ByteString.Empty and is left out.
    /// </summary>
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int RemarkFieldNumber = 3;
    private bool hasRemark;
    /// <summary>
    /// When HasRemark is false the getter returns this empty string, so callers that must tell
    /// "unset" from "set to empty" have to check HasRemark. The same holds for every string field
    /// below.
    /// </summary>
    private string remark_ = "";
    public bool HasRemark {
      get { return hasRemark; }
    }
    public string Remark {
      get { return remark_; }
    }
    
    public const int SnFieldNumber = 4;
    private bool hasSn;
    private string sn_ = "";
    public bool HasSn {
      get { return hasSn; }
    }
    public string Sn {
      get { return sn_; }
    }
    
    public const int TestSnFieldNumber = 5;
    private bool hasTestSn;
    private string testSn_ = "";
    public bool HasTestSn {
      get { return hasTestSn; }
    }
    public string TestSn {
      get { return testSn_; }
    }
    
    public const int StepNameFieldNumber = 6;
    private bool hasStepName;
    private string stepName_ = "";
    public bool HasStepName {
      get { return hasStepName; }
    }
    public string StepName {
      get { return stepName_; }
    }
    
    public const int TestNameFieldNumber = 7;
    private bool hasTestName;
    private string testName_ = "";
    public bool HasTestName {
      get { return hasTestName; }
    }
    public string TestName {
      get { return testName_; }
    }
    
    public const int CreatorFieldNumber = 8;
    private bool hasCreator;
    private string creator_ = "";
    public bool HasCreator {
      get { return hasCreator; }
    }
    public string Creator {
      get { return creator_; }
    }
    
    public const int BatteryMassFieldNumber = 9;
    private bool hasBatteryMass;
    /// <summary>
    /// Unsigned fields default to 0 and are encoded as varints. For example BatteryMass = 300 costs
    /// one tag byte plus two varint bytes, so ComputeUInt32Size(9, 300) gives 3.
    /// </summary>
    private uint batteryMass_;
    public bool HasBatteryMass {
      get { return hasBatteryMass; }
    }
    [global::System.CLSCompliant(false)]
    public uint BatteryMass {
      get { return batteryMass_; }
    }
    
    public const int EsDevTypeFieldNumber = 10;
    private bool hasEsDevType;
    private uint esDevType_;
    public bool HasEsDevType {
      get { return hasEsDevType; }
    }
    [global::System.CLSCompliant(false)]
    public uint EsDevType {
      get { return esDevType_; }
    }
    
    public const int EsDevIDFieldNumber = 11;
    private bool hasEsDevID;
    private uint esDevID_;
    public bool HasEsDevID {
      get { return hasEsDevID; }
    }
    [global::System.CLSCompliant(false)]
    public uint EsDevID {
      get { return esDevID_; }
    }
    
    public const int EsChlIDFieldNumber = 12;
    private bool hasEsChlID;
    private uint esChlID_;
    public bool HasEsChlID {
      get { return hasEsChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint EsChlID {
      get { return esChlID_; }
    }
    
    public const int ESTestIDFieldNumber = 13;
    private bool hasESTestID;
    private uint eSTestID_;
    public bool HasESTestID {
      get { return hasESTestID; }
    }
    [global::System.CLSCompliant(false)]
    public uint ESTestID {
      get { return eSTestID_; }
    }
    
    public const int BatteryMassFFieldNumber = 14;
    private bool hasBatteryMassF;
    /// <summary>
    /// A double is always encoded as 8 bytes after its one-byte tag 113, so this field adds 9 bytes
    /// to the size whatever its value, including 0.0 if it was set explicitly.
    /// </summary>
    private double batteryMassF_;
    public bool HasBatteryMassF {
      get { return hasBatteryMassF; }
    }
    public double BatteryMassF {
      get { return batteryMassF_; }
    }
    
    public const int ChlInfoFieldNumber = 15;
    /// <summary>
    /// A repeated field has no presence flag; "absent" simply means Count is 0. The PopsicleList
    /// stays editable only until MakeReadOnly freezes it at build time.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.TStartSingleChlInfo> chlInfo_ = new pbc::PopsicleList<global::SELNEVEX.TStartSingleChlInfo>();
    /// <summary>
    /// Returns the list object itself, typed as IList; on a built message the list has already been
    /// frozen by MakeReadOnly.
    /// </summary>
    public scg::IList<global::SELNEVEX.TStartSingleChlInfo> ChlInfoList {
      get { return chlInfo_; }
    }
    public int ChlInfoCount {
      get { return chlInfo_.Count; }
    }
    /// <summary>
    /// The index is passed straight to the list indexer, so it must lie between 0 and ChlInfoCount
    /// - 1.
    /// </summary>
    public global::SELNEVEX.TStartSingleChlInfo GetChlInfo(int index) {
      return chlInfo_[index];
    }
    
    /// <summary>
    /// No field of this message is required, and TStartSingleChlInfo also reports true, so there is
    /// nothing to check here.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// The size is computed before anything is written, so the cached sizes of this message and its
    /// nested entries are ready when length prefixes are needed. Fields are then written in
    /// ascending field-number order, each only if present, with unknown fields kept from parsing at
    /// the end so that a parse-and-write round trip keeps them.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      // The name arguments index into the sorted name array, not by field number. For example Guid
      // uses field_names[8] because "Guid" is ninth in ordinal order. Any reordering of that array
      // has to be matched here.
      string[] field_names = _tPacketRemarkInfoFieldNames;
      if (hasGuid) {
        output.WriteBytes(1, field_names[8], Guid);
      }
      if (hasRemark) {
        output.WriteString(3, field_names[9], Remark);
      }
      if (hasSn) {
        output.WriteString(4, field_names[10], Sn);
      }
      if (hasTestSn) {
        output.WriteString(5, field_names[13], TestSn);
      }
      if (hasStepName) {
        output.WriteString(6, field_names[11], StepName);
      }
      if (hasTestName) {
        output.WriteString(7, field_names[12], TestName);
      }
      if (hasCreator) {
        output.WriteString(8, field_names[3], Creator);
      }
      if (hasBatteryMass) {
        output.WriteUInt32(9, field_names[0], BatteryMass);
      }
      if (hasEsDevType) {
        output.WriteUInt32(10, field_names[7], EsDevType);
      }
      if (hasEsDevID) {
        output.WriteUInt32(11, field_names[6], EsDevID);
      }
      if (hasEsChlID) {
        output.WriteUInt32(12, field_names[5], EsChlID);
      }
      if (hasESTestID) {
        output.WriteUInt32(13, field_names[4], ESTestID);
      }
      if (hasBatteryMassF) {
        output.WriteDouble(14, field_names[1], BatteryMassF);
      }
      // An empty list writes nothing. Otherwise each element goes out as its own length-delimited
      // entry under field 15.
      if (chlInfo_.Count > 0) {
        output.WriteMessageArray(15, field_names[2], chlInfo_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 marks "not yet computed", since any real encoded size is 0 or more.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Reuses the cached size when there is one; otherwise CalcSerializedSize computes and stores
    /// it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// The size is the sum, over the present fields, of tag bytes plus payload, plus the unknown
    /// fields. For example, with only Sn = "AB" set: 1 tag byte + 1 length byte + 2 UTF-8 bytes =
    /// 4. The result is stored in memoizedSerializedSize so later calls return at once.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, Guid);
      }
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Remark);
      }
      if (hasSn) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Sn);
      }
      if (hasTestSn) {
        size += pb::CodedOutputStream.ComputeStringSize(5, TestSn);
      }
      if (hasStepName) {
        size += pb::CodedOutputStream.ComputeStringSize(6, StepName);
      }
      if (hasTestName) {
        size += pb::CodedOutputStream.ComputeStringSize(7, TestName);
      }
      if (hasCreator) {
        size += pb::CodedOutputStream.ComputeStringSize(8, Creator);
      }
      if (hasBatteryMass) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, BatteryMass);
      }
      if (hasEsDevType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(10, EsDevType);
      }
      if (hasEsDevID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(11, EsDevID);
      }
      if (hasEsChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(12, EsChlID);
      }
      if (hasESTestID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(13, ESTestID);
      }
      if (hasBatteryMassF) {
        size += pb::CodedOutputStream.ComputeDoubleSize(14, BatteryMassF);
      }
      // Each element adds its tag byte, its length prefix and its own serialized size.
      foreach (global::SELNEVEX.TStartSingleChlInfo element in ChlInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(15, element);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the whole input into it and
    /// finishes with BuildParsed. The overloads differ only in the input source and in whether an
    /// extension registry is passed on to the merge.
    /// </summary>
    public static TPacketRemarkInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketRemarkInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketRemarkInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketRemarkInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketRemarkInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketRemarkInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a length prefix and then consume only that many bytes, so
    /// several messages written one after another can be read back from a single stream.
    /// </summary>
    public static TPacketRemarkInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketRemarkInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketRemarkInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketRemarkInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the repeated list needs freezing. The scalar and string fields are private and are
    /// written only by this type's Builder, which stops writing once its flag says the result is
    /// shared.
    /// </summary>
    private TPacketRemarkInfo MakeReadOnly() {
      chlInfo_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the default instance. ToBuilder and CreateBuilder(prototype)
    /// start by sharing the given message read-only and copy it only when the first change is made.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketRemarkInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketRemarkInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// The Builder points at the shared default and marks it read-only, so the first setter makes
      /// a private copy instead of changing DefaultInstance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketRemarkInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When resultIsReadOnly is true, result may be shared (the default, a prototype, or a
      /// message already returned by BuildPartial) and must not be written. When it is false, this
      /// Builder owns result outright.
      /// </summary>
      private bool resultIsReadOnly;
      private TPacketRemarkInfo result;
      
      /// <summary>
      /// Copy-on-write: a shared result is swapped for a new empty message, the flag is cleared,
      /// and the old values are merged in. The flag is cleared before MergeFrom so that the
      /// PrepareBuilder call inside MergeFrom does not copy again. For example, new
      /// Builder().SetSn("x") copies, MergeFrom returns at once because the old result is the
      /// default, and then sn_ is set.
      /// </summary>
      private TPacketRemarkInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketRemarkInfo original = result;
          result = new TPacketRemarkInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through this property, so it always gets a copy this
      /// Builder owns and may write to.
      /// </summary>
      protected override TPacketRemarkInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Nothing is wiped in place: result is pointed back at the shared default, so a message that
      /// was built earlier keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again by the clone. An owned result is copied field
      /// by field, so the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketRemarkInfo.Descriptor; }
      }
      
      public override TPacketRemarkInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketRemarkInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// If result is already shared, it is returned as is, so calling this twice returns the same
      /// instance. Otherwise the list is frozen and result is marked shared, so the next setter on
      /// this Builder copies rather than changing the message just returned.
      /// </summary>
      public override TPacketRemarkInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A TPacketRemarkInfo is merged field by field below; any other message type goes to the
      /// base class's reflection-based merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketRemarkInfo) {
          return MergeFrom((TPacketRemarkInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: the default instance is skipped as a no-op; a present scalar or string in
      /// other overwrites the current value; ChlInfo entries are appended; unknown fields are
      /// merged. For example, Sn="a" with ChlInfo [x], merged with Sn="b" and ChlInfo [y], gives
      /// Sn="b" and [x, y]. The values go through the property setters, so their null checks apply.
      /// </summary>
      public override Builder MergeFrom(TPacketRemarkInfo other) {
        if (other == global::SELNEVEX.TPacketRemarkInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        if (other.HasSn) {
          Sn = other.Sn;
        }
        if (other.HasTestSn) {
          TestSn = other.TestSn;
        }
        if (other.HasStepName) {
          StepName = other.StepName;
        }
        if (other.HasTestName) {
          TestName = other.TestName;
        }
        if (other.HasCreator) {
          Creator = other.Creator;
        }
        if (other.HasBatteryMass) {
          BatteryMass = other.BatteryMass;
        }
        if (other.HasEsDevType) {
          EsDevType = other.EsDevType;
        }
        if (other.HasEsDevID) {
          EsDevID = other.EsDevID;
        }
        if (other.HasEsChlID) {
          EsChlID = other.EsChlID;
        }
        if (other.HasESTestID) {
          ESTestID = other.ESTestID;
        }
        if (other.HasBatteryMassF) {
          BatteryMassF = other.BatteryMassF;
        }
        // Adding the other message's list appends all its entries after the existing ones and
        // never replaces them.
        if (other.chlInfo_.Count != 0) {
          result.chlInfo_.Add(other.chlInfo_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of the input. PrepareBuilder runs first
      /// because the cases below write straight into result's private fields. The unknown-field
      /// builder is created only when something unrecognised turns up, and it is seeded from the
      /// current UnknownFields so that earlier ones are kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input identified the field by name rather than by
          // number. The name is mapped to its wire tag through the two sorted arrays; for example
          // "TestSn" is index 13, which gives 42 and is then handled as field 5. An unmatched name
          // is stored as an unknown field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketRemarkInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketRemarkInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag of 0 without a name is invalid and throws. An end-group tag means this message
          // was read as an embedded group, so parsing stops there after the unknown fields are
          // stored. Any other unmatched tag is kept as an unknown field, including a known field
          // number sent with another wire type, such as field 9 arriving as tag 74.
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
          // Each Read call returns whether a value was read, and that becomes the presence flag.
          // If a field appears twice, the later value overwrites the earlier one.
          case 10: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 26: {
            result.hasRemark = input.ReadString(ref result.remark_);
            break;
          }
          case 34: {
            result.hasSn = input.ReadString(ref result.sn_);
            break;
          }
          case 42: {
            result.hasTestSn = input.ReadString(ref result.testSn_);
            break;
          }
          case 50: {
            result.hasStepName = input.ReadString(ref result.stepName_);
            break;
          }
          case 58: {
            result.hasTestName = input.ReadString(ref result.testName_);
            break;
          }
          case 66: {
            result.hasCreator = input.ReadString(ref result.creator_);
            break;
          }
          case 72: {
            result.hasBatteryMass = input.ReadUInt32(ref result.batteryMass_);
            break;
          }
          case 80: {
            result.hasEsDevType = input.ReadUInt32(ref result.esDevType_);
            break;
          }
          case 88: {
            result.hasEsDevID = input.ReadUInt32(ref result.esDevID_);
            break;
          }
          case 96: {
            result.hasEsChlID = input.ReadUInt32(ref result.esChlID_);
            break;
          }
          case 104: {
            result.hasESTestID = input.ReadUInt32(ref result.eSTestID_);
            break;
          }
          case 113: {
            result.hasBatteryMassF = input.ReadDouble(ref result.batteryMassF_);
            break;
          }
          // Each occurrence of tag 122 parses one more entry, using
          // TStartSingleChlInfo.DefaultInstance as the prototype, and appends it to the list, so
          // entries keep their wire order.
          case 122: {
            input.ReadMessageArray(tag, field_name, result.chlInfo_, global::SELNEVEX.TStartSingleChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // On normal end of input the collected unknown fields are published, just as on the
        // end-group path.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The Builder's getters read result directly without PrepareBuilder, so reading never forces
      /// a copy.
      /// </summary>
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the Builder,
      /// including its shared-or-owned state, unchanged.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and restores the default value, so WriteTo leaves the field out.
      /// It still copies a shared result first.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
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
      /// Any non-null string is accepted, including "", and it marks the field present so that it
      /// is written with a zero length.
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
      
      public bool HasSn {
        get { return result.hasSn; }
      }
      public string Sn {
        get { return result.Sn; }
        set { SetSn(value); }
      }
      public Builder SetSn(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSn = true;
        result.sn_ = value;
        return this;
      }
      public Builder ClearSn() {
        PrepareBuilder();
        result.hasSn = false;
        result.sn_ = "";
        return this;
      }
      
      public bool HasTestSn {
        get { return result.hasTestSn; }
      }
      public string TestSn {
        get { return result.TestSn; }
        set { SetTestSn(value); }
      }
      public Builder SetTestSn(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTestSn = true;
        result.testSn_ = value;
        return this;
      }
      public Builder ClearTestSn() {
        PrepareBuilder();
        result.hasTestSn = false;
        result.testSn_ = "";
        return this;
      }
      
      public bool HasStepName {
        get { return result.hasStepName; }
      }
      public string StepName {
        get { return result.StepName; }
        set { SetStepName(value); }
      }
      public Builder SetStepName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStepName = true;
        result.stepName_ = value;
        return this;
      }
      public Builder ClearStepName() {
        PrepareBuilder();
        result.hasStepName = false;
        result.stepName_ = "";
        return this;
      }
      
      public bool HasTestName {
        get { return result.hasTestName; }
      }
      public string TestName {
        get { return result.TestName; }
        set { SetTestName(value); }
      }
      public Builder SetTestName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasTestName = true;
        result.testName_ = value;
        return this;
      }
      public Builder ClearTestName() {
        PrepareBuilder();
        result.hasTestName = false;
        result.testName_ = "";
        return this;
      }
      
      public bool HasCreator {
        get { return result.hasCreator; }
      }
      public string Creator {
        get { return result.Creator; }
        set { SetCreator(value); }
      }
      public Builder SetCreator(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCreator = true;
        result.creator_ = value;
        return this;
      }
      public Builder ClearCreator() {
        PrepareBuilder();
        result.hasCreator = false;
        result.creator_ = "";
        return this;
      }
      
      public bool HasBatteryMass {
        get { return result.hasBatteryMass; }
      }
      [global::System.CLSCompliant(false)]
      public uint BatteryMass {
        get { return result.BatteryMass; }
        set { SetBatteryMass(value); }
      }
      /// <summary>
      /// The unsigned setters need no null check. Even 0 sets the presence flag, so the field is
      /// written as a tag byte plus one varint byte.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetBatteryMass(uint value) {
        PrepareBuilder();
        result.hasBatteryMass = true;
        result.batteryMass_ = value;
        return this;
      }
      public Builder ClearBatteryMass() {
        PrepareBuilder();
        result.hasBatteryMass = false;
        result.batteryMass_ = 0;
        return this;
      }
      
      public bool HasEsDevType {
        get { return result.hasEsDevType; }
      }
      [global::System.CLSCompliant(false)]
      public uint EsDevType {
        get { return result.EsDevType; }
        set { SetEsDevType(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEsDevType(uint value) {
        PrepareBuilder();
        result.hasEsDevType = true;
        result.esDevType_ = value;
        return this;
      }
      public Builder ClearEsDevType() {
        PrepareBuilder();
        result.hasEsDevType = false;
        result.esDevType_ = 0;
        return this;
      }
      
      public bool HasEsDevID {
        get { return result.hasEsDevID; }
      }
      [global::System.CLSCompliant(false)]
      public uint EsDevID {
        get { return result.EsDevID; }
        set { SetEsDevID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEsDevID(uint value) {
        PrepareBuilder();
        result.hasEsDevID = true;
        result.esDevID_ = value;
        return this;
      }
      public Builder ClearEsDevID() {
        PrepareBuilder();
        result.hasEsDevID = false;
        result.esDevID_ = 0;
        return this;
      }
      
      public bool HasEsChlID {
        get { return result.hasEsChlID; }
      }
      [global::System.CLSCompliant(false)]
      public uint EsChlID {
        get { return result.EsChlID; }
        set { SetEsChlID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetEsChlID(uint value) {
        PrepareBuilder();
        result.hasEsChlID = true;
        result.esChlID_ = value;
        return this;
      }
      public Builder ClearEsChlID() {
        PrepareBuilder();
        result.hasEsChlID = false;
        result.esChlID_ = 0;
        return this;
      }
      
      public bool HasESTestID {
        get { return result.hasESTestID; }
      }
      [global::System.CLSCompliant(false)]
      public uint ESTestID {
        get { return result.ESTestID; }
        set { SetESTestID(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetESTestID(uint value) {
        PrepareBuilder();
        result.hasESTestID = true;
        result.eSTestID_ = value;
        return this;
      }
      public Builder ClearESTestID() {
        PrepareBuilder();
        result.hasESTestID = false;
        result.eSTestID_ = 0;
        return this;
      }
      
      public bool HasBatteryMassF {
        get { return result.hasBatteryMassF; }
      }
      public double BatteryMassF {
        get { return result.BatteryMassF; }
        set { SetBatteryMassF(value); }
      }
      /// <summary>
      /// Any double is stored and marks the field present; every value, 0.0 included, costs 9 bytes
      /// when written.
      /// </summary>
      public Builder SetBatteryMassF(double value) {
        PrepareBuilder();
        result.hasBatteryMassF = true;
        result.batteryMassF_ = value;
        return this;
      }
      /// <summary>
      /// Restores 0.0 and clears presence, so the field is no longer written.
      /// </summary>
      public Builder ClearBatteryMassF() {
        PrepareBuilder();
        result.hasBatteryMassF = false;
        result.batteryMassF_ = 0D;
        return this;
      }
      
      /// <summary>
      /// This getter calls PrepareBuilder, so even reading the list through it makes the Builder
      /// take a private copy. Changes made through the returned list go straight into the message
      /// being built.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.TStartSingleChlInfo> ChlInfoList {
        get { return PrepareBuilder().chlInfo_; }
      }
      /// <summary>
      /// ChlInfoCount and GetChlInfo read result without copying, unlike ChlInfoList.
      /// </summary>
      public int ChlInfoCount {
        get { return result.ChlInfoCount; }
      }
      public global::SELNEVEX.TStartSingleChlInfo GetChlInfo(int index) {
        return result.GetChlInfo(index);
      }
      /// <summary>
      /// Replaces an existing entry, so the index must already be in range. Null is rejected before
      /// any copy is made.
      /// </summary>
      public Builder SetChlInfo(int index, global::SELNEVEX.TStartSingleChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// The nested builder is built at once. Its later changes make it copy its own result, so the
      /// stored entry does not change afterwards.
      /// </summary>
      public Builder SetChlInfo(int index, global::SELNEVEX.TStartSingleChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddChlInfo(global::SELNEVEX.TStartSingleChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.chlInfo_.Add(value);
        return this;
      }
      public Builder AddChlInfo(global::SELNEVEX.TStartSingleChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.chlInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every item of values after the current entries; nothing is replaced.
      /// </summary>
      public Builder AddRangeChlInfo(scg::IEnumerable<global::SELNEVEX.TStartSingleChlInfo> values) {
        PrepareBuilder();
        result.chlInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the list and leaves every other field as it is.
      /// </summary>
      public Builder ClearChlInfo() {
        PrepareBuilder();
        result.chlInfo_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Reading StartRemarkInfo.Descriptor forces that class's static initialisation, so the
    /// descriptor and accessor-table fields used by Descriptor and InternalFieldAccessors are set
    /// before this type is first used. The comparison's result is discarded.
    /// </summary>
    static TPacketRemarkInfo() {
      object.ReferenceEquals(global::SELNEVEX.StartRemarkInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TStartSingleChlInfo : pb::GeneratedMessage<TStartSingleChlInfo, TStartSingleChlInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// A single ChlInfo entry holding an unsigned ChlID and two strings, Remark and Creator. Its
    /// presence flags, copy-on-write Builder and parse loop follow the same rules as
    /// TPacketRemarkInfo.
    /// </summary>
    private TStartSingleChlInfo() { }
    private static readonly TStartSingleChlInfo defaultInstance = new TStartSingleChlInfo().MakeReadOnly();
    /// <summary>
    /// In ordinal order Creator sorts before Remark even though their field numbers are 3 and 2, so
    /// the tag array reads 8, 26, 18 rather than rising.
    /// </summary>
    private static readonly string[] _tStartSingleChlInfoFieldNames = new string[] { "ChlID", "Creator", "Remark" };
    private static readonly uint[] _tStartSingleChlInfoFieldTags = new uint[] { 8, 26, 18 };
    public static TStartSingleChlInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TStartSingleChlInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TStartSingleChlInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StartRemarkInfo.internal__static_SELNEVEX_TStartSingleChlInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TStartSingleChlInfo, TStartSingleChlInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StartRemarkInfo.internal__static_SELNEVEX_TStartSingleChlInfo__FieldAccessorTable; }
    }
    
    public const int ChlIDFieldNumber = 1;
    private bool hasChlID;
    private uint chlID_;
    public bool HasChlID {
      get { return hasChlID; }
    }
    [global::System.CLSCompliant(false)]
    public uint ChlID {
      get { return chlID_; }
    }
    
    public const int RemarkFieldNumber = 2;
    private bool hasRemark;
    private string remark_ = "";
    public bool HasRemark {
      get { return hasRemark; }
    }
    public string Remark {
      get { return remark_; }
    }
    
    public const int CreatorFieldNumber = 3;
    private bool hasCreator;
    private string creator_ = "";
    public bool HasCreator {
      get { return hasCreator; }
    }
    public string Creator {
      get { return creator_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order. Remark therefore uses field_names[2] and Creator
    /// uses field_names[1], following the sorted name array.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tStartSingleChlInfoFieldNames;
      if (hasChlID) {
        output.WriteUInt32(1, field_names[0], ChlID);
      }
      if (hasRemark) {
        output.WriteString(2, field_names[2], Remark);
      }
      if (hasCreator) {
        output.WriteString(3, field_names[1], Creator);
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
    /// Worked example with ChlID = 5 and Remark = "ok": 1 tag + 1 varint for ChlID, plus 1 tag + 1
    /// length + 2 bytes for Remark, gives 6.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChlID) {
        size += pb::CodedOutputStream.ComputeUInt32Size(1, ChlID);
      }
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Remark);
      }
      if (hasCreator) {
        size += pb::CodedOutputStream.ComputeStringSize(3, Creator);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TStartSingleChlInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TStartSingleChlInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TStartSingleChlInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TStartSingleChlInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TStartSingleChlInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TStartSingleChlInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TStartSingleChlInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TStartSingleChlInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TStartSingleChlInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TStartSingleChlInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// With no repeated field there is nothing to freeze. Read-only status rests entirely on the
    /// Builder's resultIsReadOnly flag.
    /// </summary>
    private TStartSingleChlInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TStartSingleChlInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TStartSingleChlInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TStartSingleChlInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TStartSingleChlInfo result;
      
      /// <summary>
      /// Copy-on-write as in TPacketRemarkInfo.Builder: the flag is cleared before merging the
      /// shared values so that the inner PrepareBuilder call does not copy a second time.
      /// </summary>
      private TStartSingleChlInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TStartSingleChlInfo original = result;
          result = new TStartSingleChlInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TStartSingleChlInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields in place, so messages built
      /// earlier are untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; an owned one is copied so that the two builders stay
      /// independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TStartSingleChlInfo.Descriptor; }
      }
      
      public override TStartSingleChlInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TStartSingleChlInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the same instance if it is already shared; otherwise it marks result shared, so
      /// the next setter copies instead of changing the returned message.
      /// </summary>
      public override TStartSingleChlInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TStartSingleChlInfo) {
          return MergeFrom((TStartSingleChlInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance is a no-op. Present fields in other overwrite the current values
      /// through the setters, and unknown fields are merged.
      /// </summary>
      public override Builder MergeFrom(TStartSingleChlInfo other) {
        if (other == global::SELNEVEX.TStartSingleChlInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChlID) {
          ChlID = other.ChlID;
        }
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        if (other.HasCreator) {
          Creator = other.Creator;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the other messages: a name-only field is mapped through the sorted arrays
      /// (for example "Creator" to 26), tag 0 without a name throws, an end-group tag stops
      /// parsing, and unmatched tags are kept as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tStartSingleChlInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tStartSingleChlInfoFieldTags[field_ordinal];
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
          // Tag 8 is field 1 as a varint, 18 is field 2 and 26 is field 3, both length-delimited.
          // A repeated field keeps its last value.
          case 8: {
            result.hasChlID = input.ReadUInt32(ref result.chlID_);
            break;
          }
          case 18: {
            result.hasRemark = input.ReadString(ref result.remark_);
            break;
          }
          case 26: {
            result.hasCreator = input.ReadString(ref result.creator_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasChlID {
        get { return result.hasChlID; }
      }
      [global::System.CLSCompliant(false)]
      public uint ChlID {
        get { return result.ChlID; }
        set { SetChlID(value); }
      }
      /// <summary>
      /// No null check is needed for a uint. Setting 0 still marks ChlID present, so it is written.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetChlID(uint value) {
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
      
      public bool HasRemark {
        get { return result.hasRemark; }
      }
      public string Remark {
        get { return result.Remark; }
        set { SetRemark(value); }
      }
      /// <summary>
      /// Null is rejected before the copy, so a failed call leaves the Builder unchanged.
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
      
      public bool HasCreator {
        get { return result.hasCreator; }
      }
      public string Creator {
        get { return result.Creator; }
        set { SetCreator(value); }
      }
      public Builder SetCreator(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasCreator = true;
        result.creator_ = value;
        return this;
      }
      public Builder ClearCreator() {
        PrepareBuilder();
        result.hasCreator = false;
        result.creator_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Touches StartRemarkInfo.Descriptor only to force that class's static initialisation before
    /// this type's descriptor or accessors are read.
    /// </summary>
    static TStartSingleChlInfo() {
      object.ReferenceEquals(global::SELNEVEX.StartRemarkInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespRemarkInfo : pb::GeneratedMessage<TRespRemarkInfo, TRespRemarkInfo.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// A message holding only a GUID byte string under field 1, with the same builder and parsing
    /// rules as the other two messages.
    /// </summary>
    private TRespRemarkInfo() { }
    private static readonly TRespRemarkInfo defaultInstance = new TRespRemarkInfo().MakeReadOnly();
    /// <summary>
    /// With one name, BinarySearch can match only "Guid", which maps to tag 10 (field 1,
    /// length-delimited).
    /// </summary>
    private static readonly string[] _tRespRemarkInfoFieldNames = new string[] { "Guid" };
    private static readonly uint[] _tRespRemarkInfoFieldTags = new uint[] { 10 };
    public static TRespRemarkInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespRemarkInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespRemarkInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.StartRemarkInfo.internal__static_SELNEVEX_TRespRemarkInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespRemarkInfo, TRespRemarkInfo.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.StartRemarkInfo.internal__static_SELNEVEX_TRespRemarkInfo__FieldAccessorTable; }
    }
    
    public const int GuidFieldNumber = 1;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes Guid only if its presence flag is set, then any unknown fields, after caching the
    /// size.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespRemarkInfoFieldNames;
      if (hasGuid) {
        output.WriteBytes(1, field_names[0], Guid);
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
    /// Worked example with a 16-byte Guid: 1 tag byte + 1 length byte + 16 data bytes gives 18,
    /// plus any unknown fields.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, Guid);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespRemarkInfo ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespRemarkInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespRemarkInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespRemarkInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespRemarkInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespRemarkInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespRemarkInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespRemarkInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespRemarkInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespRemarkInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is no list to freeze, so this just returns the instance; only the Builder's flag
    /// guards it against change.
    /// </summary>
    private TRespRemarkInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespRemarkInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespRemarkInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespRemarkInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespRemarkInfo result;
      
      /// <summary>
      /// Copies the shared message into a new owned one on the first write; the flag is cleared
      /// first so that the nested MergeFrom does not copy again.
      /// </summary>
      private TRespRemarkInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespRemarkInfo original = result;
          result = new TRespRemarkInfo();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespRemarkInfo MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespRemarkInfo.Descriptor; }
      }
      
      public override TRespRemarkInfo DefaultInstanceForType {
        get { return global::SELNEVEX.TRespRemarkInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared and returns it, so later setters work on a fresh copy and leave the
      /// returned message alone.
      /// </summary>
      public override TRespRemarkInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespRemarkInfo) {
          return MergeFrom((TRespRemarkInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Takes other's Guid only if it is present, and merges unknown fields. The default instance
      /// is skipped as a no-op.
      /// </summary>
      public override Builder MergeFrom(TRespRemarkInfo other) {
        if (other == global::SELNEVEX.TRespRemarkInfo.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Tag 10 fills Guid. A name-only "Guid" maps to tag 10, tag 0 without a name throws, an
      /// end-group tag stops parsing, and every other tag is kept as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespRemarkInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespRemarkInfoFieldTags[field_ordinal];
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
          case 10: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Null is rejected first, so a failed call leaves the Builder unchanged. An empty byte
      /// string is allowed and still marks Guid present.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Forces StartRemarkInfo to initialise so the descriptor and accessor table are set before
    /// first use; the comparison's result is not used.
    /// </summary>
    static TRespRemarkInfo() {
      object.ReferenceEquals(global::SELNEVEX.StartRemarkInfo.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
