/*
 * Defines two protocol buffer message types, each with its own mutable Builder. The step packet
 * carries a byte-string id, four repeated item lists, a path string and two unsigned counts; the
 * response carries only the id. A message is created through its Builder, which copies on write
 * from a shared read-only instance and freezes the result when built. Parsing runs the same
 * Builder over a coded input stream, maps tags to fields and keeps unrecognized tags as unknown
 * fields. Serialization writes only set scalars and non-empty lists, using a size memoized on
 * first calculation. Descriptors and accessor tables come from SetStepGarravex, whose static setup
 * each class triggers in its static constructor.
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
  public sealed partial class TPacketSetStepGARRAVEX : pb::GeneratedMessage<TPacketSetStepGARRAVEX, TPacketSetStepGARRAVEX.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the default instance, the Builder or the ParseFrom
    /// methods.
    /// </summary>
    private TPacketSetStepGARRAVEX() { }
    /// <summary>
    /// The shared empty message. MakeReadOnly freezes its lists, and every new Builder points at it
    /// until its first change.
    /// </summary>
    private static readonly TPacketSetStepGARRAVEX defaultInstance = new TPacketSetStepGARRAVEX().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it by field name. WriteTo
    /// picks names by index; for example, index 4 is "Guid" and index 7 is "SmbusPath".
    /// </summary>
    private static readonly string[] _tPacketSetStepGARRAVEXFieldNames = new string[] { "CanGarravexCount", "CustomVarGroup", "GARRAVEX485Data", "GARRAVEXData", "Guid", "Rs485GarravexCount", "SmbusData", "SmbusPath" };
    /// <summary>
    /// Parallel to the name array: each entry is the wire tag for the name at the same index. A tag
    /// is the field number shifted left three bits plus the wire type. So Guid (field 1,
    /// length-delimited type 2) is 10 and CanGarravexCount (field 8, varint type 0) is 64.
    /// </summary>
    private static readonly uint[] _tPacketSetStepGARRAVEXFieldTags = new uint[] { 64, 42, 34, 18, 10, 72, 26, 58 };
    public static TPacketSetStepGARRAVEX DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketSetStepGARRAVEX DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketSetStepGARRAVEX ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SetStepGarravex.internal__static_SELNEVEX_TPacketSetStepGARRAVEX__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketSetStepGARRAVEX, TPacketSetStepGARRAVEX.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SetStepGarravex.internal__static_SELNEVEX_TPacketSetStepGARRAVEX__FieldAccessorTable; }
    }
    
    public const int GuidFieldNumber = 1;
    /// <summary>
    /// The has-flag, not the value, decides whether Guid is written or merged. An explicitly set
    /// empty ByteString therefore still counts as present.
    /// </summary>
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int GARRAVEXDataFieldNumber = 2;
    /// <summary>
    /// Repeated fields have no has-flag. WriteTo and MergeFrom treat an empty list as absent.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem> gARRAVEXData_ = new pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem>();
    public scg::IList<global::SELNEVEX.GARRAVEXItem> GARRAVEXDataList {
      get { return gARRAVEXData_; }
    }
    public int GARRAVEXDataCount {
      get { return gARRAVEXData_.Count; }
    }
    public global::SELNEVEX.GARRAVEXItem GetGARRAVEXData(int index) {
      return gARRAVEXData_[index];
    }
    
    public const int SmbusDataFieldNumber = 3;
    private pbc::PopsicleList<global::SELNEVEX.SmbusItem> smbusData_ = new pbc::PopsicleList<global::SELNEVEX.SmbusItem>();
    public scg::IList<global::SELNEVEX.SmbusItem> SmbusDataList {
      get { return smbusData_; }
    }
    public int SmbusDataCount {
      get { return smbusData_.Count; }
    }
    public global::SELNEVEX.SmbusItem GetSmbusData(int index) {
      return smbusData_[index];
    }
    
    public const int GARRAVEX485DataFieldNumber = 4;
    private pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem> gARRAVEX485Data_ = new pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem>();
    public scg::IList<global::SELNEVEX.GARRAVEXItem> GARRAVEX485DataList {
      get { return gARRAVEX485Data_; }
    }
    public int GARRAVEX485DataCount {
      get { return gARRAVEX485Data_.Count; }
    }
    public global::SELNEVEX.GARRAVEXItem GetGARRAVEX485Data(int index) {
      return gARRAVEX485Data_[index];
    }
    
    public const int CustomVarGroupFieldNumber = 5;
    private pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem> customVarGroup_ = new pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem>();
    public scg::IList<global::SELNEVEX.GARRAVEXItem> CustomVarGroupList {
      get { return customVarGroup_; }
    }
    public int CustomVarGroupCount {
      get { return customVarGroup_.Count; }
    }
    public global::SELNEVEX.GARRAVEXItem GetCustomVarGroup(int index) {
      return customVarGroup_[index];
    }
    
    /// <summary>
    /// No field in this message uses number 6, so a tag for field 6 falls through to the
    /// unknown-field path when parsing.
    /// </summary>
    public const int SmbusPathFieldNumber = 7;
    private bool hasSmbusPath;
    private string smbusPath_ = "";
    public bool HasSmbusPath {
      get { return hasSmbusPath; }
    }
    public string SmbusPath {
      get { return smbusPath_; }
    }
    
    public const int CanGarravexCountFieldNumber = 8;
    private bool hasCanGarravexCount;
    private uint canGarravexCount_;
    public bool HasCanGarravexCount {
      get { return hasCanGarravexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint CanGarravexCount {
      get { return canGarravexCount_; }
    }
    
    public const int Rs485GarravexCountFieldNumber = 9;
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
    /// Always true: no field is required, so any mix of set and unset fields forms a complete
    /// message.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in ascending field-number order. Each scalar is written only when its has-flag
    /// is set, so unset fields cost no bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before anything is written; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _tPacketSetStepGARRAVEXFieldNames;
      if (hasGuid) {
        output.WriteBytes(1, field_names[4], Guid);
      }
      // A list is written element by element under the same field number. For example, three
      // GARRAVEXData items produce three separate field-2 entries.
      if (gARRAVEXData_.Count > 0) {
        output.WriteMessageArray(2, field_names[3], gARRAVEXData_);
      }
      if (smbusData_.Count > 0) {
        output.WriteMessageArray(3, field_names[6], smbusData_);
      }
      if (gARRAVEX485Data_.Count > 0) {
        output.WriteMessageArray(4, field_names[2], gARRAVEX485Data_);
      }
      if (customVarGroup_.Count > 0) {
        output.WriteMessageArray(5, field_names[1], customVarGroup_);
      }
      if (hasSmbusPath) {
        // The path is written as a length-delimited string under tag 58; an empty string still
        // takes a tag and a zero length when the flag is set.
        output.WriteString(7, field_names[7], SmbusPath);
      }
      if (hasCanGarravexCount) {
        output.WriteUInt32(8, field_names[0], CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        output.WriteUInt32(9, field_names[5], Rs485GarravexCount);
      }
      // Unknown fields kept from parsing are written after the known ones. Data this type does not
      // recognize therefore survives a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed, since any real size is zero or more.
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
    /// Sums each present field's tag-plus-payload size and the unknown fields, then caches the
    /// total. Later calls return the cached value without walking the lists again.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(1, Guid);
      }
      // An empty list adds nothing here, matching WriteTo, which skips it.
      foreach (global::SELNEVEX.GARRAVEXItem element in GARRAVEXDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(2, element);
      }
      foreach (global::SELNEVEX.SmbusItem element in SmbusDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::SELNEVEX.GARRAVEXItem element in GARRAVEX485DataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (global::SELNEVEX.GARRAVEXItem element in CustomVarGroupList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasSmbusPath) {
        size += pb::CodedOutputStream.ComputeStringSize(7, SmbusPath);
      }
      if (hasCanGarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, Rs485GarravexCount);
      }
      // Unknown fields are counted so the total matches what WriteTo emits.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts from a new Builder, merges the input and calls BuildParsed to
    /// freeze and return the message. The overloads differ only in input type and whether an
    /// extension registry is passed.
    /// </summary>
    public static TPacketSetStepGARRAVEX ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSetStepGARRAVEX ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetStepGARRAVEX ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSetStepGARRAVEX ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetStepGARRAVEX ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSetStepGARRAVEX ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// MergeDelimitedFrom reads a length prefix first, so several messages can be read one after
    /// another from the same stream.
    /// </summary>
    public static TPacketSetStepGARRAVEX ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketSetStepGARRAVEX ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketSetStepGARRAVEX ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSetStepGARRAVEX ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the four lists so a built message's collections reject changes. The scalar fields
    /// are only written by the Builder, which copies before editing once its result is read-only.
    /// </summary>
    private TPacketSetStepGARRAVEX MakeReadOnly() {
      gARRAVEXData_.MakeReadOnly();
      smbusData_.MakeReadOnly();
      gARRAVEX485Data_.MakeReadOnly();
      customVarGroup_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from the empty default. ToBuilder and CreateBuilder(prototype) start
    /// from an existing message and copy it only on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TPacketSetStepGARRAVEX prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketSetStepGARRAVEX, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing DefaultInstance, flagged read-only so the first edit copies it instead
      /// of changing the shared instance.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketSetStepGARRAVEX cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared with the default or a built message and must not be changed in
      /// place.
      /// </summary>
      private bool resultIsReadOnly;
      private TPacketSetStepGARRAVEX result;
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. On the first change it swaps in a fresh
      /// instance and merges the shared original into it. The flag is cleared before the merge
      /// because MergeFrom calls PrepareBuilder again, and a still-set flag would repeat the copy
      /// endlessly.
      /// </summary>
      private TPacketSetStepGARRAVEX PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketSetStepGARRAVEX original = result;
          result = new TPacketSetStepGARRAVEX();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this makes result writable, so base-class code that edits through it never touches
      /// a shared instance.
      /// </summary>
      protected override TPacketSetStepGARRAVEX MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards all changes by pointing back at the shared default; no list is cleared in place.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the copy. A writable one is merged into a new Builder
      /// instead, so later edits to either Builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketSetStepGARRAVEX.Descriptor; }
      }
      
      public override TPacketSetStepGARRAVEX DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketSetStepGARRAVEX.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and flags it read-only, so later edits on this Builder copy first and never
      /// alter the returned message. A second call with no edits in between returns the same
      /// instance.
      /// </summary>
      public override TPacketSetStepGARRAVEX BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of the same type takes the typed merge below; any other message goes to the base
      /// class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketSetStepGARRAVEX) {
          return MergeFrom((TPacketSetStepGARRAVEX) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Set scalars in other overwrite this Builder's values, while lists append. For example, 2
      /// GARRAVEXData items here plus 3 in other give 5.
      /// </summary>
      public override Builder MergeFrom(TPacketSetStepGARRAVEX other) {
        // A reference check against the shared empty message skips the work, since merging it
        // would change nothing.
        if (other == global::SELNEVEX.TPacketSetStepGARRAVEX.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasGuid) {
          // Goes through the property setter, so the null check and PrepareBuilder in SetGuid also
          // apply to merged values.
          Guid = other.Guid;
        }
        if (other.gARRAVEXData_.Count != 0) {
          result.gARRAVEXData_.Add(other.gARRAVEXData_);
        }
        if (other.smbusData_.Count != 0) {
          result.smbusData_.Add(other.smbusData_);
        }
        if (other.gARRAVEX485Data_.Count != 0) {
          result.gARRAVEX485Data_.Add(other.gARRAVEX485Data_);
        }
        if (other.customVarGroup_.Count != 0) {
          result.customVarGroup_.Add(other.customVarGroup_);
        }
        if (other.HasSmbusPath) {
          SmbusPath = other.SmbusPath;
        }
        if (other.HasCanGarravexCount) {
          CanGarravexCount = other.CanGarravexCount;
        }
        if (other.HasRs485GarravexCount) {
          Rs485GarravexCount = other.Rs485GarravexCount;
        }
        // Unknown fields from other are combined with the ones this Builder already holds.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports no more and dispatches each one to a field. The result
      /// is left writable for further edits or BuildParsed.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field is met, seeded with the unknown fields already
        // held, and stored back on every exit path.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input named the field rather than numbering it. The
          // name is mapped through the sorted name array to its wire tag; for example, "SmbusPath"
          // at index 7 becomes 58. An unmatched name is stored as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketSetStepGARRAVEXFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketSetStepGARRAVEXFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default label appears before the known cases but still applies only to tags that
          // no case matches.
          switch (tag) {
            // Reached when a zero tag came with no name, which cannot be mapped to any field.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is parsed as a group inside another.
              // Unknown fields gathered so far are saved before returning early.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognized tag is kept as an unknown field instead of failing the
              // parse.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 10: {
            // The has-flag takes ReadBytes's return value, so Guid is marked present from the read
            // itself.
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends items parsed with GARRAVEXItem's default as the
            // prototype. Items arriving in separate chunks all land in the same list.
            input.ReadMessageArray(tag, field_name, result.gARRAVEXData_, global::SELNEVEX.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 26: {
            input.ReadMessageArray(tag, field_name, result.smbusData_, global::SELNEVEX.SmbusItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            input.ReadMessageArray(tag, field_name, result.gARRAVEX485Data_, global::SELNEVEX.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 42: {
            input.ReadMessageArray(tag, field_name, result.customVarGroup_, global::SELNEVEX.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 58: {
            result.hasSmbusPath = input.ReadString(ref result.smbusPath_);
            break;
          }
          // Tags 64 and 72 carry varint unsigned counts. A later occurrence of the same tag
          // overwrites the earlier value.
          case 64: {
            result.hasCanGarravexCount = input.ReadUInt32(ref result.canGarravexCount_);
            break;
          }
          case 72: {
            result.hasRs485GarravexCount = input.ReadUInt32(ref result.rs485GarravexCount_);
            break;
          }
          }
        }
      
        // Reached when the stream ends normally; the collected unknown fields are stored just as
        // on the end-group path.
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
      /// Rejects null before touching result. Setting marks Guid present even for an empty
      /// ByteString.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the empty value and clears the flag, so WriteTo omits field 1.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder so the returned list belongs to this Builder's own copy, and edits
      /// through it do not reach a built message.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.GARRAVEXItem> GARRAVEXDataList {
        get { return PrepareBuilder().gARRAVEXData_; }
      }
      /// <summary>
      /// Reads result directly, since counting needs no copy.
      /// </summary>
      public int GARRAVEXDataCount {
        get { return result.GARRAVEXDataCount; }
      }
      public global::SELNEVEX.GARRAVEXItem GetGARRAVEXData(int index) {
        return result.GetGARRAVEXData(index);
      }
      /// <summary>
      /// Replaces an existing element; index must be within the current list count.
      /// </summary>
      public Builder SetGARRAVEXData(int index, global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEXData_[index] = value;
        return this;
      }
      /// <summary>
      /// This overload builds the item at once, so later edits to builderForValue do not change the
      /// stored item.
      /// </summary>
      public Builder SetGARRAVEXData(int index, global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEXData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGARRAVEXData(global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEXData_.Add(value);
        return this;
      }
      public Builder AddGARRAVEXData(global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEXData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values, in order, after the existing items.
      /// </summary>
      public Builder AddRangeGARRAVEXData(scg::IEnumerable<global::SELNEVEX.GARRAVEXItem> values) {
        PrepareBuilder();
        result.gARRAVEXData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only this Builder's copy; a list already handed out in a built message keeps its
      /// items.
      /// </summary>
      public Builder ClearGARRAVEXData() {
        PrepareBuilder();
        result.gARRAVEXData_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.SmbusItem> SmbusDataList {
        get { return PrepareBuilder().smbusData_; }
      }
      public int SmbusDataCount {
        get { return result.SmbusDataCount; }
      }
      public global::SELNEVEX.SmbusItem GetSmbusData(int index) {
        return result.GetSmbusData(index);
      }
      public Builder SetSmbusData(int index, global::SELNEVEX.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusData_[index] = value;
        return this;
      }
      public Builder SetSmbusData(int index, global::SELNEVEX.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSmbusData(global::SELNEVEX.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusData_.Add(value);
        return this;
      }
      public Builder AddSmbusData(global::SELNEVEX.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusData_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeSmbusData(scg::IEnumerable<global::SELNEVEX.SmbusItem> values) {
        PrepareBuilder();
        result.smbusData_.Add(values);
        return this;
      }
      public Builder ClearSmbusData() {
        PrepareBuilder();
        result.smbusData_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.GARRAVEXItem> GARRAVEX485DataList {
        get { return PrepareBuilder().gARRAVEX485Data_; }
      }
      public int GARRAVEX485DataCount {
        get { return result.GARRAVEX485DataCount; }
      }
      public global::SELNEVEX.GARRAVEXItem GetGARRAVEX485Data(int index) {
        return result.GetGARRAVEX485Data(index);
      }
      public Builder SetGARRAVEX485Data(int index, global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEX485Data_[index] = value;
        return this;
      }
      public Builder SetGARRAVEX485Data(int index, global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEX485Data_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddGARRAVEX485Data(global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEX485Data_.Add(value);
        return this;
      }
      public Builder AddGARRAVEX485Data(global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEX485Data_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeGARRAVEX485Data(scg::IEnumerable<global::SELNEVEX.GARRAVEXItem> values) {
        PrepareBuilder();
        result.gARRAVEX485Data_.Add(values);
        return this;
      }
      public Builder ClearGARRAVEX485Data() {
        PrepareBuilder();
        result.gARRAVEX485Data_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<global::SELNEVEX.GARRAVEXItem> CustomVarGroupList {
        get { return PrepareBuilder().customVarGroup_; }
      }
      public int CustomVarGroupCount {
        get { return result.CustomVarGroupCount; }
      }
      public global::SELNEVEX.GARRAVEXItem GetCustomVarGroup(int index) {
        return result.GetCustomVarGroup(index);
      }
      public Builder SetCustomVarGroup(int index, global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.customVarGroup_[index] = value;
        return this;
      }
      public Builder SetCustomVarGroup(int index, global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.customVarGroup_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddCustomVarGroup(global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.customVarGroup_.Add(value);
        return this;
      }
      public Builder AddCustomVarGroup(global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.customVarGroup_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeCustomVarGroup(scg::IEnumerable<global::SELNEVEX.GARRAVEXItem> values) {
        PrepareBuilder();
        result.customVarGroup_.Add(values);
        return this;
      }
      public Builder ClearCustomVarGroup() {
        PrepareBuilder();
        result.customVarGroup_.Clear();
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
      /// Null is rejected. An empty string still sets the flag, so field 7 is written with zero
      /// length.
      /// </summary>
      public Builder SetSmbusPath(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSmbusPath = true;
        result.smbusPath_ = value;
        return this;
      }
      public Builder ClearSmbusPath() {
        PrepareBuilder();
        result.hasSmbusPath = false;
        result.smbusPath_ = "";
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
      /// <summary>
      /// A value type needs no null check. A zero set here is still written, because the has-flag
      /// is true.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetCanGarravexCount(uint value) {
        PrepareBuilder();
        result.hasCanGarravexCount = true;
        result.canGarravexCount_ = value;
        return this;
      }
      /// <summary>
      /// Resets the count to zero and clears the flag, so serialization leaves it out.
      /// </summary>
      public Builder ClearCanGarravexCount() {
        PrepareBuilder();
        result.hasCanGarravexCount = false;
        result.canGarravexCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// Has-flag getters on the Builder read result without PrepareBuilder, so checking presence
      /// never triggers a copy.
      /// </summary>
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
      
    }
    /// <summary>
    /// Reading SetStepGarravex.Descriptor forces that class's static constructor to run. The
    /// descriptor and accessor table this type returns are therefore in place before first use; the
    /// comparison result itself is discarded.
    /// </summary>
    static TPacketSetStepGARRAVEX() {
      object.ReferenceEquals(global::SELNEVEX.SetStepGarravex.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespSetStepGARRAVEX : pb::GeneratedMessage<TRespSetStepGARRAVEX, TRespSetStepGARRAVEX.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// Response form carrying only the optional Guid. It follows the same Builder, parse and write
    /// scheme as TPacketSetStepGARRAVEX.
    /// </summary>
    private TRespSetStepGARRAVEX() { }
    private static readonly TRespSetStepGARRAVEX defaultInstance = new TRespSetStepGARRAVEX().MakeReadOnly();
    /// <summary>
    /// Single-entry name and tag arrays: "Guid" maps to tag 10, which is field 1 as
    /// length-delimited bytes.
    /// </summary>
    private static readonly string[] _tRespSetStepGARRAVEXFieldNames = new string[] { "Guid" };
    private static readonly uint[] _tRespSetStepGARRAVEXFieldTags = new uint[] { 10 };
    public static TRespSetStepGARRAVEX DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespSetStepGARRAVEX DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespSetStepGARRAVEX ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SetStepGarravex.internal__static_SELNEVEX_TRespSetStepGARRAVEX__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespSetStepGARRAVEX, TRespSetStepGARRAVEX.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SetStepGarravex.internal__static_SELNEVEX_TRespSetStepGARRAVEX__FieldAccessorTable; }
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
    /// Writes field 1 only when it is set, then any unknown fields. A fresh response with nothing
    /// set therefore writes zero bytes.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespSetStepGARRAVEXFieldNames;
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
    /// Same memoized scheme as the packet: Guid's size if set plus the unknown fields, cached after
    /// the first call.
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
    public static TRespSetStepGARRAVEX ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSetStepGARRAVEX ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSetStepGARRAVEX ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSetStepGARRAVEX ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSetStepGARRAVEX ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSetStepGARRAVEX ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespSetStepGARRAVEX ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespSetStepGARRAVEX ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespSetStepGARRAVEX ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSetStepGARRAVEX ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// With no lists to freeze, this only returns the instance.
    /// </summary>
    private TRespSetStepGARRAVEX MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespSetStepGARRAVEX prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespSetStepGARRAVEX, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespSetStepGARRAVEX cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespSetStepGARRAVEX result;
      
      /// <summary>
      /// Copy-on-write as in the packet's Builder. The flag is cleared before MergeFrom so the
      /// nested PrepareBuilder call does not repeat the copy.
      /// </summary>
      private TRespSetStepGARRAVEX PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespSetStepGARRAVEX original = result;
          result = new TRespSetStepGARRAVEX();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespSetStepGARRAVEX MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the copy, or merges a writable one into a new Builder so
      /// the two stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TRespSetStepGARRAVEX.Descriptor; }
      }
      
      public override TRespSetStepGARRAVEX DefaultInstanceForType {
        get { return global::SELNEVEX.TRespSetStepGARRAVEX.DefaultInstance; }
      }
      
      /// <summary>
      /// After this call, further edits on the Builder copy first and leave the returned response
      /// unchanged.
      /// </summary>
      public override TRespSetStepGARRAVEX BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespSetStepGARRAVEX) {
          return MergeFrom((TRespSetStepGARRAVEX) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies Guid only when other has it set, so merging a response without a Guid keeps this
      /// Builder's value.
      /// </summary>
      public override Builder MergeFrom(TRespSetStepGARRAVEX other) {
        if (other == global::SELNEVEX.TRespSetStepGARRAVEX.DefaultInstance) return this;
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
      /// Same tag loop as the packet's Builder, with tag 10 as the only known case. Unresolvable
      /// zero tags throw, end-group tags return early, and all other tags become unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tRespSetStepGARRAVEXFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespSetStepGARRAVEXFieldTags[field_ordinal];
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
            // A second tag-10 entry in the input replaces the first value.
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
      /// Null is rejected; as with the packet, an empty ByteString still marks Guid present.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the empty value and the unset flag, so field 1 is left out when written.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Triggers SetStepGarravex's static setup before this type's descriptor or accessor table is
    /// read.
    /// </summary>
    static TRespSetStepGARRAVEX() {
      object.ReferenceEquals(global::SELNEVEX.SetStepGarravex.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
