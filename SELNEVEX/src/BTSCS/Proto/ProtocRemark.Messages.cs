/*
 * Defines three protocol-buffer message types, each with its own Builder. The first is a remark
 * request carrying device identifiers, two repeated channel lists, remark bytes and a Guid. The
 * second is its response, which drops the remark data and adds an integer Result. The third,
 * RemarkChl, pairs one channel-info message with remark bytes and fills the request's repeated
 * field 7. A message is frozen once built: data enters through a Builder, either by setters, by
 * merging another message, or by parsing bytes or streams. The Builder shares a read-only instance
 * until the first change and copies it then. Writing first computes and caches the encoded size,
 * then emits set fields in field-number order followed by preserved unknown fields.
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
  public sealed partial class ProtocRemark : pb::GeneratedMessage<ProtocRemark, ProtocRemark.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the shared default instance or from a Builder copying
    /// it in PrepareBuilder.
    /// </summary>
    private ProtocRemark() { }
    /// <summary>
    /// Read-only empty instance shared by every new Builder and returned for unset defaults;
    /// MergeFrom recognises it by reference and skips it.
    /// </summary>
    private static readonly ProtocRemark defaultInstance = new ProtocRemark().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order because MergeFrom looks names up with Array.BinarySearch; WriteTo
    /// indexes into it too, so "DevID" (index 0) sorts before "DevType" (index 1) and adding a name
    /// means re-sorting and updating every index used below.
    /// </summary>
    private static readonly string[] _protocRemarkFieldNames = new string[] { "DevID", "DevType", "Guid", "Remark", "StartChlInfo", "StartRemarkChls", "UnitID" };
    /// <summary>
    /// Parallel to the name array: each entry is the wire tag for the name at the same index, field
    /// number shifted left three bits ORed with the wire type, e.g. DevID 2&lt;&lt;3|0 = 16 and
    /// Remark 5&lt;&lt;3|2 = 42.
    /// </summary>
    private static readonly uint[] _protocRemarkFieldTags = new uint[] { 16, 8, 50, 42, 34, 58, 24 };
    public static ProtocRemark DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocRemark DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocRemark ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Comes from the shared descriptor holder for this proto file and backs reflection-style
      // access through InternalFieldAccessors.
      get { return global::BTSCS.Proto.ProtocRemark.internal__static_BTSCS_ProtocRemark__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocRemark, ProtocRemark.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocRemark.internal__static_BTSCS_ProtocRemark__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 198,
      }

    }
    #endregion
    
    /// <summary>
    /// The field numbers here are the wire tags shifted right by three, e.g. DevType tag 8 &gt;&gt;
    /// 3 = 1.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// Separate has flags tell an unset field from one set to zero; WriteTo, CalcSerializedSize and
    /// IsInitialized look only at these flags, never at the value.
    /// </summary>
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
    /// Starts at zero like the other ints; while hasUnitID is false the value is neither written
    /// nor counted in the size.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int StartChlInfoFieldNumber = 4;
    /// <summary>
    /// PopsicleList stays mutable until MakeReadOnly freezes it; a repeated field has no has flag,
    /// and an empty list simply means nothing is written.
    /// </summary>
    private pbc::PopsicleList<global::StartChlInfo> startChlInfo_ = new pbc::PopsicleList<global::StartChlInfo>();
    /// <summary>
    /// Hands out the field itself rather than a copy, so on a built message the list is the frozen
    /// one.
    /// </summary>
    public scg::IList<global::StartChlInfo> StartChlInfoList {
      get { return startChlInfo_; }
    }
    public int StartChlInfoCount {
      get { return startChlInfo_.Count; }
    }
    /// <summary>
    /// An index outside 0..Count-1 fails in the list indexer; nothing is checked here.
    /// </summary>
    public global::StartChlInfo GetStartChlInfo(int index) {
      return startChlInfo_[index];
    }
    
    public const int RemarkFieldNumber = 5;
    private bool hasRemark;
    /// <summary>
    /// Starts as ByteString.Empty so Remark never returns null, even when hasRemark is false.
    /// </summary>
    private pb::ByteString remark_ = pb::ByteString.Empty;
    public bool HasRemark {
      get { return hasRemark; }
    }
    public pb::ByteString Remark {
      get { return remark_; }
    }
    
    public const int GuidFieldNumber = 6;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int StartRemarkChlsFieldNumber = 7;
    private pbc::PopsicleList<global::BTSCS.RemarkChl> startRemarkChls_ = new pbc::PopsicleList<global::BTSCS.RemarkChl>();
    public scg::IList<global::BTSCS.RemarkChl> StartRemarkChlsList {
      get { return startRemarkChls_; }
    }
    public int StartRemarkChlsCount {
      get { return startRemarkChls_.Count; }
    }
    public global::BTSCS.RemarkChl GetStartRemarkChls(int index) {
      return startRemarkChls_[index];
    }
    
    /// <summary>
    /// DevType, DevID, Remark and Guid must be set; UnitID may be absent. Every element of both
    /// repeated lists must itself be initialized, so one incomplete channel entry fails the whole
    /// message.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasRemark) return false;
        if (!hasGuid) return false;
        foreach (global::StartChlInfo element in StartChlInfoList) {
          if (!element.IsInitialized) return false;
        }
        foreach (global::BTSCS.RemarkChl element in StartRemarkChlsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Emits fields in ascending field number; the second argument to each writer is the field's
    /// name taken from the sorted name array, which the output stream may use or ignore.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache for this message and, through ComputeMessageSize, for each nested
      // element, whose sizes become the length prefixes written below; the returned value is not
      // needed here.
      CalcSerializedSize();
      string[] field_names = _protocRemarkFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[6], UnitID);
      }
      // Repeated fields are written only when non-empty, with one tagged entry per element.
      if (startChlInfo_.Count > 0) {
        output.WriteMessageArray(4, field_names[4], startChlInfo_);
      }
      if (hasRemark) {
        output.WriteBytes(5, field_names[3], Remark);
      }
      if (hasGuid) {
        output.WriteBytes(6, field_names[2], Guid);
      }
      if (startRemarkChls_.Count > 0) {
        output.WriteMessageArray(7, field_names[5], startRemarkChls_);
      }
      // Unknown fields kept from parsing go last, so data with fields this class does not know
      // survives a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not computed yet"; any real size is zero or more.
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
    /// Adds tag-plus-value sizes for each set field. Example: only DevType = 1 and DevID = 300 set
    /// gives 1 tag byte + 1 value byte, then 1 tag byte + 2 varint bytes (300 needs two), for 5 in
    /// total. A negative int32 costs ten value bytes.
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
      foreach (global::StartChlInfo element in StartChlInfoList) {
        // ComputeMessageSize counts the tag, the length prefix and the element's own serialized
        // size.
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, Remark);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, Guid);
      }
      foreach (global::BTSCS.RemarkChl element in StartRemarkChlsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(7, element);
      }
      size += UnknownFields.SerializedSize;
      // The cache is never cleared anywhere in this class, so the message must not change after
      // its size has first been asked for.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input into it and finishes with
    /// BuildParsed, which reports a message lacking required fields as a parse error.
    /// </summary>
    public static ProtocRemark ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocRemark ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocRemark ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocRemark ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocRemark ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocRemark ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then exactly that many bytes as the message, so
    /// several messages can be read back to back from one stream.
    /// </summary>
    public static ProtocRemark ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocRemark ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocRemark ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocRemark ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both repeated lists; scalar fields need nothing, since only a Builder holding a
    /// non-read-only instance writes them.
    /// </summary>
    private ProtocRemark MakeReadOnly() {
      startChlInfo_.MakeReadOnly();
      startRemarkChls_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The Builder starts by sharing the prototype and copies it only on the first change, so the
    /// prototype is never altered.
    /// </summary>
    public static Builder CreateBuilder(ProtocRemark prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocRemark, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Begins with the shared default instance marked read-only; the first setter call swaps in a
      /// private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocRemark cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared (the default, a prototype, or a message already returned by
      /// BuildPartial) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocRemark result;
      
      /// <summary>
      /// Copy-on-write step called before every mutation. The flag is cleared before
      /// MergeFrom(original) because MergeFrom uses the setters, which call back here; with the
      /// flag already false they just return result. Copying from the default instance returns at
      /// once from MergeFrom, leaving an empty new message.
      /// </summary>
      private ProtocRemark PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocRemark original = result;
          result = new ProtocRemark();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so asking does not force a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Forces the private copy, because callers of this property may modify the message they get
      /// back.
      /// </summary>
      protected override ProtocRemark MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Does not empty the current instance; it points back at the shared default, so a message
      /// built earlier keeps its contents.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone; a mutable one is copied by merging into a
      /// new Builder so the two Builders never write the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocRemark.Descriptor; }
      }
      
      public override ProtocRemark DefaultInstanceForType {
        get { return global::BTSCS.ProtocRemark.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check required fields itself. After freezing, the flag makes the next change copy
      /// first, so the returned message keeps its contents; calling this twice with no change in
      /// between returns the same instance.
      /// </summary>
      public override ProtocRemark BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Other message types go to the base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocRemark) {
          return MergeFrom((ProtocRemark) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalar and bytes fields in other overwrite this builder's values, repeated lists are
      /// appended, and unknown fields are merged. Example: DevID 5 here and 7 in other gives 7; two
      /// channel entries here and three in other give five, in that order.
      /// </summary>
      public override Builder MergeFrom(ProtocRemark other) {
        // Reference check only; an equal but distinct empty message still goes through the merge
        // below.
        if (other == global::BTSCS.ProtocRemark.DefaultInstance) return this;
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
        // Appends the whole other list; the elements are added as they are, not rebuilt.
        if (other.startChlInfo_.Count != 0) {
          result.startChlInfo_.Add(other.startChlInfo_);
        }
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.startRemarkChls_.Count != 0) {
          result.startRemarkChls_.Add(other.startRemarkChls_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Uses the empty extension registry, so extensions are treated as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears; each known tag is read
      /// straight into result, and anything else is collected into an unknown-field set built
      /// lazily on first need.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        // ReadTag reports false at end of input, which ends the loop normally.
        while (input.ReadTag(out tag, out field_name)) {
          // Readers that work by field name return tag 0 plus the name; the name is mapped to its
          // wire tag through the sorted name and tag arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocRemarkFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocRemarkFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name that is not a field of this message is stored as an unknown field, and
              // continue skips the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 with no name cannot be a real field and is rejected as invalid data.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was being read as a group inside an outer one;
              // pending unknown fields are stored before returning so they are not lost.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // The unknown-field builder starts from the fields already held, so unknown data
              // from earlier merges is kept.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 reports whether a value was read, and that result becomes the has flag;
            // writing result's fields directly is allowed here because PrepareBuilder ran at the
            // top of the method.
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
          case 34: {
            // Each occurrence of tag 34 appends to the list, so entries spread through the input
            // accumulate in order.
            input.ReadMessageArray(tag, field_name, result.startChlInfo_, global::StartChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 42: {
            // Bytes fields keep the last occurrence when a tag repeats.
            result.hasRemark = input.ReadBytes(ref result.remark_);
            break;
          }
          case 50: {
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 58: {
            input.ReadMessageArray(tag, field_name, result.startRemarkChls_, global::BTSCS.RemarkChl.DefaultInstance, extensionRegistry);
            break;
          }
          }
        }
      
        // Stores the unknown fields collected during this merge.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The Builder's getters read through result without copying it.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Copies a shared result first, then sets both the flag and the value so the field is
      /// written and counted.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing a required field makes IsInitialized false until it is set again.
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
      
      /// <summary>
      /// Copies first so the caller receives the list of the private instance; changes made to that
      /// list go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlInfo> StartChlInfoList {
        get { return PrepareBuilder().startChlInfo_; }
      }
      public int StartChlInfoCount {
        get { return result.StartChlInfoCount; }
      }
      public global::StartChlInfo GetStartChlInfo(int index) {
        return result.GetStartChlInfo(index);
      }
      /// <summary>
      /// Replaces the element at index; an index outside the list fails in the list indexer.
      /// </summary>
      public Builder SetStartChlInfo(int index, global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_[index] = value;
        return this;
      }
      /// <summary>
      /// The value is built from builderForValue at this moment, so later changes to that builder
      /// are not reflected here.
      /// </summary>
      public Builder SetStartChlInfo(int index, global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_.Add(value);
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values in order, after the existing ones.
      /// </summary>
      public Builder AddRangeStartChlInfo(scg::IEnumerable<global::StartChlInfo> values) {
        PrepareBuilder();
        result.startChlInfo_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the private copy only; a message built earlier keeps its list.
      /// </summary>
      public Builder ClearStartChlInfo() {
        PrepareBuilder();
        result.startChlInfo_.Clear();
        return this;
      }
      
      public bool HasRemark {
        get { return result.hasRemark; }
      }
      public pb::ByteString Remark {
        get { return result.Remark; }
        set { SetRemark(value); }
      }
      /// <summary>
      /// A null ByteString is rejected; ByteString.Empty is accepted and still counts as set.
      /// </summary>
      public Builder SetRemark(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRemark = true;
        result.remark_ = value;
        return this;
      }
      /// <summary>
      /// Resets to ByteString.Empty so the getter never yields null.
      /// </summary>
      public Builder ClearRemark() {
        PrepareBuilder();
        result.hasRemark = false;
        result.remark_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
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
      
      /// <summary>
      /// Same copy-first access as StartChlInfoList, for the RemarkChl entries of field 7.
      /// </summary>
      public pbc::IPopsicleList<global::BTSCS.RemarkChl> StartRemarkChlsList {
        get { return PrepareBuilder().startRemarkChls_; }
      }
      public int StartRemarkChlsCount {
        get { return result.StartRemarkChlsCount; }
      }
      public global::BTSCS.RemarkChl GetStartRemarkChls(int index) {
        return result.GetStartRemarkChls(index);
      }
      /// <summary>
      /// Replaces the RemarkChl at index in the private copy; out-of-range indexes fail in the
      /// list.
      /// </summary>
      public Builder SetStartRemarkChls(int index, global::BTSCS.RemarkChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startRemarkChls_[index] = value;
        return this;
      }
      public Builder SetStartRemarkChls(int index, global::BTSCS.RemarkChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startRemarkChls_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one RemarkChl; null values are rejected before the copy is made.
      /// </summary>
      public Builder AddStartRemarkChls(global::BTSCS.RemarkChl value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startRemarkChls_.Add(value);
        return this;
      }
      public Builder AddStartRemarkChls(global::BTSCS.RemarkChl.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startRemarkChls_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeStartRemarkChls(scg::IEnumerable<global::BTSCS.RemarkChl> values) {
        PrepareBuilder();
        result.startRemarkChls_.Add(values);
        return this;
      }
      public Builder ClearStartRemarkChls() {
        PrepareBuilder();
        result.startRemarkChls_.Clear();
        return this;
      }
      
    }
    /// <summary>
    /// Touching the descriptor holder's Descriptor runs its static setup before this type is used;
    /// the comparison result is discarded on purpose.
    /// </summary>
    static ProtocRemark() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocRemark.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocRemarkResp : pb::GeneratedMessage<ProtocRemarkResp, ProtocRemarkResp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocRemarkResp() { }
    private static readonly ProtocRemarkResp defaultInstance = new ProtocRemarkResp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch, as in the request; here Result falls between Guid and
    /// StartChlInfo, so WriteTo's indexes differ from the request's.
    /// </summary>
    private static readonly string[] _protocRemarkRespFieldNames = new string[] { "DevID", "DevType", "Guid", "Result", "StartChlInfo", "UnitID" };
    /// <summary>
    /// Tags follow the same rule: Result is 4&lt;&lt;3|0 = 32 and StartChlInfo is 5&lt;&lt;3|2 =
    /// 42, so the channel list uses a different tag here than the request's 34.
    /// </summary>
    private static readonly uint[] _protocRemarkRespFieldTags = new uint[] { 16, 8, 50, 32, 42, 24 };
    public static ProtocRemarkResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocRemarkResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocRemarkResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocRemark.internal__static_BTSCS_ProtocRemarkResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocRemarkResp, ProtocRemarkResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocRemark.internal__static_BTSCS_ProtocRemarkResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        /// <summary>
        /// 32966 equals 198 + 32768, that is the request's CLS_CMD value with bit 0x8000 set.
        /// </summary>
        CLS_CMD = 32966,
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
    /// Result is field 4 in this message; like the other ints it counts as set only through
    /// hasResult.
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
    /// The channel list sits at field 5 here, one number higher than in the request.
    /// </summary>
    public const int StartChlInfoFieldNumber = 5;
    private pbc::PopsicleList<global::StartChlInfo> startChlInfo_ = new pbc::PopsicleList<global::StartChlInfo>();
    public scg::IList<global::StartChlInfo> StartChlInfoList {
      get { return startChlInfo_; }
    }
    public int StartChlInfoCount {
      get { return startChlInfo_.Count; }
    }
    public global::StartChlInfo GetStartChlInfo(int index) {
      return startChlInfo_[index];
    }
    
    public const int GuidFieldNumber = 6;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    /// <summary>
    /// DevType, DevID, Result and Guid must be set; UnitID and the channel list are optional, but
    /// each listed channel must itself be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasGuid) return false;
        foreach (global::StartChlInfo element in StartChlInfoList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes set fields in field-number order 1 to 6, then unknown fields; the first call fills
    /// the size cache used for length prefixes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocRemarkRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[3], Result);
      }
      if (startChlInfo_.Count > 0) {
        output.WriteMessageArray(5, field_names[4], startChlInfo_);
      }
      if (hasGuid) {
        output.WriteBytes(6, field_names[2], Guid);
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
    /// Same scheme as the request. Example: only Result = -1 set gives 1 tag byte plus 10 varint
    /// bytes for the negative value, so 11 bytes.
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
      foreach (global::StartChlInfo element in StartChlInfoList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(6, Guid);
      }
      size += UnknownFields.SerializedSize;
      // Cached for the life of the instance; nothing here resets it.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges into a fresh Builder and finishes with BuildParsed, so
    /// incomplete input surfaces as a parse error.
    /// </summary>
    public static ProtocRemarkResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocRemarkResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocRemarkResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocRemarkResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocRemarkResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocRemarkResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint length prefix before the message bytes.
    /// </summary>
    public static ProtocRemarkResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocRemarkResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocRemarkResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocRemarkResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Only the channel list needs freezing; this message has no other repeated field.
    /// </summary>
    private ProtocRemarkResp MakeReadOnly() {
      startChlInfo_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocRemarkResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocRemarkResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocRemarkResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocRemarkResp result;
      
      /// <summary>
      /// Copy-on-write before each change; the flag is cleared before MergeFrom so the setters used
      /// during the copy do not copy again.
      /// </summary>
      private ProtocRemarkResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocRemarkResp original = result;
          result = new ProtocRemarkResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocRemarkResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the default instance instead of wiping the current one, leaving built
      /// messages untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result, otherwise copies it into a new Builder by merging.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocRemarkResp.Descriptor; }
      }
      
      public override ProtocRemarkResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocRemarkResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current instance without a required-field check; the next change
      /// through this Builder copies first.
      /// </summary>
      public override ProtocRemarkResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocRemarkResp) {
          return MergeFrom((ProtocRemarkResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set fields in other overwrite, the channel list is appended and unknown fields merged; for
      /// example Result 0 here and 3 in other gives 3.
      /// </summary>
      public override Builder MergeFrom(ProtocRemarkResp other) {
        if (other == global::BTSCS.ProtocRemarkResp.DefaultInstance) return this;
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
        if (other.startChlInfo_.Count != 0) {
          result.startChlInfo_.Add(other.startChlInfo_);
        }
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
      /// Same loop as the request: name-based input is mapped to tags, tag 0 alone is rejected, an
      /// end-group tag ends the message, and unmatched tags become unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocRemarkRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocRemarkRespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default branch is listed first, but in a switch only the matching value decides
          // which branch runs.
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
            // Result's has flag comes from whether ReadInt32 read a value.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 42: {
            // Tag 42 here is the channel list, not a bytes field as in the request; each
            // occurrence appends one element.
            input.ReadMessageArray(tag, field_name, result.startChlInfo_, global::StartChlInfo.DefaultInstance, extensionRegistry);
            break;
          }
          case 50: {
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
      /// <summary>
      /// Any int is accepted, zero and negatives included; the has flag, not the value, marks the
      /// field as present.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing Result makes IsInitialized false, since this message requires it.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      /// <summary>
      /// Copies first, then returns the private list so the caller can change it directly.
      /// </summary>
      public pbc::IPopsicleList<global::StartChlInfo> StartChlInfoList {
        get { return PrepareBuilder().startChlInfo_; }
      }
      public int StartChlInfoCount {
        get { return result.StartChlInfoCount; }
      }
      public global::StartChlInfo GetStartChlInfo(int index) {
        return result.GetStartChlInfo(index);
      }
      public Builder SetStartChlInfo(int index, global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_[index] = value;
        return this;
      }
      public Builder SetStartChlInfo(int index, global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.startChlInfo_.Add(value);
        return this;
      }
      public Builder AddStartChlInfo(global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.startChlInfo_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends each element of values in order after the current ones.
      /// </summary>
      public Builder AddRangeStartChlInfo(scg::IEnumerable<global::StartChlInfo> values) {
        PrepareBuilder();
        result.startChlInfo_.Add(values);
        return this;
      }
      public Builder ClearStartChlInfo() {
        PrepareBuilder();
        result.startChlInfo_.Clear();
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
      /// Null is rejected; an empty ByteString is accepted and counts as set.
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
    static ProtocRemarkResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocRemark.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class RemarkChl : pb::GeneratedMessage<RemarkChl, RemarkChl.Builder> {
    private RemarkChl() { }
    private static readonly RemarkChl defaultInstance = new RemarkChl().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for BinarySearch; WriteTo uses index 0 for ChlInfo and index 1 for Remark.
    /// </summary>
    private static readonly string[] _remarkChlFieldNames = new string[] { "ChlInfo", "Remark" };
    /// <summary>
    /// Both fields are length-delimited: ChlInfo is 1&lt;&lt;3|2 = 10 and Remark is 2&lt;&lt;3|2 =
    /// 18.
    /// </summary>
    private static readonly uint[] _remarkChlFieldTags = new uint[] { 10, 18 };
    public static RemarkChl DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override RemarkChl DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override RemarkChl ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocRemark.internal__static_BTSCS_RemarkChl__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<RemarkChl, RemarkChl.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocRemark.internal__static_BTSCS_RemarkChl__FieldAccessorTable; }
    }
    
    public const int ChlInfoFieldNumber = 1;
    private bool hasChlInfo;
    /// <summary>
    /// Null while unset or after ClearChlInfo; the getter below substitutes the default instance so
    /// callers never see null.
    /// </summary>
    private global::StartChlInfo chlInfo_;
    public bool HasChlInfo {
      get { return hasChlInfo; }
    }
    public global::StartChlInfo ChlInfo {
      // Returns the default StartChlInfo when the field is unset, so reading ChlInfo does not tell
      // whether it was set; use HasChlInfo for that.
      get { return chlInfo_ ?? global::StartChlInfo.DefaultInstance; }
    }
    
    public const int RemarkFieldNumber = 2;
    private bool hasRemark;
    private pb::ByteString remark_ = pb::ByteString.Empty;
    public bool HasRemark {
      get { return hasRemark; }
    }
    public pb::ByteString Remark {
      get { return remark_; }
    }
    
    /// <summary>
    /// Only ChlInfo is required; Remark may be absent. Once hasChlInfo is true the nested message
    /// must also be initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasChlInfo) return false;
        if (HasChlInfo) {
          if (!ChlInfo.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// ChlInfo is written as a nested message with its own length prefix, then Remark if set, then
    /// unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _remarkChlFieldNames;
      if (hasChlInfo) {
        output.WriteMessage(1, field_names[0], ChlInfo);
      }
      if (hasRemark) {
        output.WriteBytes(2, field_names[1], Remark);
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
    /// Example: ChlInfo unset and a 3-byte Remark gives 1 tag byte + 1 length byte + 3 data bytes =
    /// 5; a set ChlInfo adds its tag, length prefix and its own size.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasChlInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, ChlInfo);
      }
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeBytesSize(2, Remark);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static RemarkChl ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RemarkChl ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Like the other overloads, merges the bytes into a fresh Builder and finishes with
    /// BuildParsed.
    /// </summary>
    public static RemarkChl ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static RemarkChl ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static RemarkChl ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RemarkChl ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static RemarkChl ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static RemarkChl ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static RemarkChl ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static RemarkChl ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// No repeated fields, so there is nothing to freeze; the nested ChlInfo was frozen when it was
    /// built.
    /// </summary>
    private RemarkChl MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(RemarkChl prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<RemarkChl, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(RemarkChl cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private RemarkChl result;
      
      /// <summary>
      /// Copy-on-write before each change; merging from the original copies ChlInfo through
      /// MergeChlInfo and Remark through its setter.
      /// </summary>
      private RemarkChl PrepareBuilder() {
        if (resultIsReadOnly) {
          RemarkChl original = result;
          result = new RemarkChl();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override RemarkChl MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default instead of wiping the current instance.
      /// </summary>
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
        get { return global::BTSCS.RemarkChl.Descriptor; }
      }
      
      public override RemarkChl DefaultInstanceForType {
        get { return global::BTSCS.RemarkChl.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the instance without checking that ChlInfo is present.
      /// </summary>
      public override RemarkChl BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is RemarkChl) {
          return MergeFrom((RemarkChl) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// ChlInfo is merged field by field into any existing value rather than replaced, while a set
      /// Remark overwrites the current one.
      /// </summary>
      public override Builder MergeFrom(RemarkChl other) {
        if (other == global::BTSCS.RemarkChl.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasChlInfo) {
          MergeChlInfo(other.ChlInfo);
        }
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same parsing loop as the other messages; the only nested-message field is ChlInfo under
      /// tag 10.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_remarkChlFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _remarkChlFieldTags[field_ordinal];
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
          // A repeated ChlInfo occurrence is merged into what was already read, because the
          // sub-builder starts from the current ChlInfo before reading the new bytes.
          case 10: {
            global::StartChlInfo.Builder subBuilder = global::StartChlInfo.CreateBuilder();
            if (result.hasChlInfo) {
              subBuilder.MergeFrom(ChlInfo);
            }
            input.ReadMessage(subBuilder, extensionRegistry);
            // BuildPartial does not require the nested message to be complete; the setter then
            // marks ChlInfo as present.
            ChlInfo = subBuilder.BuildPartial();
            break;
          }
          case 18: {
            // Remark keeps the last occurrence if tag 18 repeats.
            result.hasRemark = input.ReadBytes(ref result.remark_);
            break;
          }
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      public bool HasChlInfo {
        get { return result.hasChlInfo; }
      }
      public global::StartChlInfo ChlInfo {
        get { return result.ChlInfo; }
        set { SetChlInfo(value); }
      }
      /// <summary>
      /// Replaces ChlInfo outright, unlike MergeChlInfo; null is rejected.
      /// </summary>
      public Builder SetChlInfo(global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasChlInfo = true;
        result.chlInfo_ = value;
        return this;
      }
      /// <summary>
      /// Builds the nested value at call time, so later changes to builderForValue are not seen.
      /// </summary>
      public Builder SetChlInfo(global::StartChlInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasChlInfo = true;
        result.chlInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default ChlInfo by copying it into a StartChlInfo builder and
      /// merging value over it; otherwise value is stored as is. Either way the field becomes set.
      /// </summary>
      public Builder MergeChlInfo(global::StartChlInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasChlInfo &&
            result.chlInfo_ != global::StartChlInfo.DefaultInstance) {
            result.chlInfo_ = global::StartChlInfo.CreateBuilder(result.chlInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.chlInfo_ = value;
        }
        result.hasChlInfo = true;
        return this;
      }
      /// <summary>
      /// Sets the field to null, so the getter falls back to the default instance and IsInitialized
      /// turns false until ChlInfo is set again.
      /// </summary>
      public Builder ClearChlInfo() {
        PrepareBuilder();
        result.hasChlInfo = false;
        result.chlInfo_ = null;
        return this;
      }
      
      public bool HasRemark {
        get { return result.hasRemark; }
      }
      public pb::ByteString Remark {
        get { return result.Remark; }
        set { SetRemark(value); }
      }
      /// <summary>
      /// Null is rejected; ByteString.Empty is allowed and still marks Remark as set.
      /// </summary>
      public Builder SetRemark(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRemark = true;
        result.remark_ = value;
        return this;
      }
      /// <summary>
      /// Resets to ByteString.Empty so the getter never returns null.
      /// </summary>
      public Builder ClearRemark() {
        PrepareBuilder();
        result.hasRemark = false;
        result.remark_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Runs the descriptor holder's static setup before RemarkChl is first used; the comparison
    /// itself is discarded.
    /// </summary>
    static RemarkChl() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocRemark.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
