/*
 * Defines two message classes on the Google.ProtocolBuffers library: TPacketSetGarravex, which
 * holds optional scalars (RealChl, SnedType, CanGarravexCount, Rs485GarravexCount, SmbusPath) and
 * three repeated lists (GARRAVEXData and Rs485BinData of GARRAVEXItem, SmbusBin of SmbusItem), and
 * TRespSetGarravex, which declares no fields. Messages are edited only through their nested
 * Builder, which shares a message until its first write, then copies it in PrepareBuilder;
 * building freezes the lists and marks the result read-only, so later edits copy again. Parsing
 * goes from ParseFrom into Builder.MergeFrom(ICodedInputStream), which sets scalars, appends list
 * items and keeps unknown tags. Writing computes and caches the size, then emits fields by
 * ascending field number.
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
  public sealed partial class TPacketSetGarravex : pb::GeneratedMessage<TPacketSetGarravex, TPacketSetGarravex.Builder>, global::SELNEVEX.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from DefaultInstance or a Builder.
    /// </summary>
    private TPacketSetGarravex() { }
    /// <summary>
    /// The shared default has empty lists that MakeReadOnly has already frozen.
    /// </summary>
    private static readonly TPacketSetGarravex defaultInstance = new TPacketSetGarravex().MakeReadOnly();
    /// <summary>
    /// Parallel arrays in ordinal name order for the binary search in MergeFrom; adding a field
    /// means inserting its name and its tag at the same index.
    /// </summary>
    private static readonly string[] _tPacketSetGarravexFieldNames = new string[] { "CanGarravexCount", "GARRAVEXData", "RealChl", "Rs485BinData", "Rs485GarravexCount", "SmbusBin", "SmbusPath", "SnedType" };
    /// <summary>
    /// Each tag is field number &lt;&lt; 3 | wire type: RealChl at index 2 maps to 1 &lt;&lt; 3 | 0
    /// = 8 (varint), and SmbusPath at index 6 to 9 &lt;&lt; 3 | 2 = 74 (length-delimited).
    /// </summary>
    private static readonly uint[] _tPacketSetGarravexFieldTags = new uint[] { 56, 26, 8, 34, 64, 42, 74, 16 };
    public static TPacketSetGarravex DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TPacketSetGarravex DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TPacketSetGarravex ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SetGarravex.internal__static_SELNEVEX_TPacketSetGarravex__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TPacketSetGarravex, TPacketSetGarravex.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SetGarravex.internal__static_SELNEVEX_TPacketSetGarravex__FieldAccessorTable; }
    }
    
    public const int RealChlFieldNumber = 1;
    /// <summary>
    /// RealChl is signed, unlike the other numbers, and has its own presence flag.
    /// </summary>
    private bool hasRealChl;
    private int realChl_;
    public bool HasRealChl {
      get { return hasRealChl; }
    }
    public int RealChl {
      get { return realChl_; }
    }
    
    public const int SnedTypeFieldNumber = 2;
    private bool hasSnedType;
    private uint snedType_;
    public bool HasSnedType {
      get { return hasSnedType; }
    }
    [global::System.CLSCompliant(false)]
    public uint SnedType {
      get { return snedType_; }
    }
    
    public const int GARRAVEXDataFieldNumber = 3;
    /// <summary>
    /// Repeated fields have no presence flag: an empty list means the field is absent. Each
    /// instance gets its own list from this initializer.
    /// </summary>
    private pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem> gARRAVEXData_ = new pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem>();
    /// <summary>
    /// The list itself is handed out as IList; once the message is built it is frozen by
    /// MakeReadOnly.
    /// </summary>
    public scg::IList<global::SELNEVEX.GARRAVEXItem> GARRAVEXDataList {
      get { return gARRAVEXData_; }
    }
    public int GARRAVEXDataCount {
      get { return gARRAVEXData_.Count; }
    }
    public global::SELNEVEX.GARRAVEXItem GetGARRAVEXData(int index) {
      return gARRAVEXData_[index];
    }
    
    public const int Rs485BinDataFieldNumber = 4;
    private pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem> rs485BinData_ = new pbc::PopsicleList<global::SELNEVEX.GARRAVEXItem>();
    public scg::IList<global::SELNEVEX.GARRAVEXItem> Rs485BinDataList {
      get { return rs485BinData_; }
    }
    public int Rs485BinDataCount {
      get { return rs485BinData_.Count; }
    }
    public global::SELNEVEX.GARRAVEXItem GetRs485BinData(int index) {
      return rs485BinData_[index];
    }
    
    public const int SmbusBinFieldNumber = 5;
    private pbc::PopsicleList<global::SELNEVEX.SmbusItem> smbusBin_ = new pbc::PopsicleList<global::SELNEVEX.SmbusItem>();
    public scg::IList<global::SELNEVEX.SmbusItem> SmbusBinList {
      get { return smbusBin_; }
    }
    public int SmbusBinCount {
      get { return smbusBin_.Count; }
    }
    public global::SELNEVEX.SmbusItem GetSmbusBin(int index) {
      return smbusBin_[index];
    }
    
    public const int CanGarravexCountFieldNumber = 7;
    private bool hasCanGarravexCount;
    private uint canGarravexCount_;
    public bool HasCanGarravexCount {
      get { return hasCanGarravexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint CanGarravexCount {
      get { return canGarravexCount_; }
    }
    
    public const int Rs485GarravexCountFieldNumber = 8;
    private bool hasRs485GarravexCount;
    private uint rs485GarravexCount_;
    public bool HasRs485GarravexCount {
      get { return hasRs485GarravexCount; }
    }
    [global::System.CLSCompliant(false)]
    public uint Rs485GarravexCount {
      get { return rs485GarravexCount_; }
    }
    
    public const int SmbusPathFieldNumber = 9;
    private bool hasSmbusPath;
    /// <summary>
    /// An unset path reads as an empty string rather than null, and the builder refuses null
    /// values.
    /// </summary>
    private string smbusPath_ = "";
    public bool HasSmbusPath {
      get { return hasSmbusPath; }
    }
    public string SmbusPath {
      get { return smbusPath_; }
    }
    
    /// <summary>
    /// No field is checked, nested items included, so building never fails for missing values.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field number order (1, 2, 3, 4, 5, 7, 8, 9), then unknown
    /// fields; each name comes from its sorted position, so field 1 uses field_names[2].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tPacketSetGarravexFieldNames;
      if (hasRealChl) {
        output.WriteInt32(1, field_names[2], RealChl);
      }
      if (hasSnedType) {
        output.WriteUInt32(2, field_names[7], SnedType);
      }
      // A list is written only when it has items, each item as its own length-delimited entry
      // under the list's field number.
      if (gARRAVEXData_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], gARRAVEXData_);
      }
      if (rs485BinData_.Count > 0) {
        output.WriteMessageArray(4, field_names[3], rs485BinData_);
      }
      if (smbusBin_.Count > 0) {
        output.WriteMessageArray(5, field_names[5], smbusBin_);
      }
      if (hasCanGarravexCount) {
        output.WriteUInt32(7, field_names[0], CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        output.WriteUInt32(8, field_names[4], Rs485GarravexCount);
      }
      if (hasSmbusPath) {
        output.WriteString(9, field_names[6], SmbusPath);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; nothing shown resets the cache, so it assumes the message no
    /// longer changes once measured.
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
    /// With only RealChl = 1 and SnedType = 2 set, each costs a 1-byte tag plus a 1-byte varint, so
    /// size is 4; a negative RealChl such as -1 is sign-extended to a 10-byte varint, giving 11 for
    /// that field alone.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      if (hasRealChl) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, RealChl);
      }
      if (hasSnedType) {
        size += pb::CodedOutputStream.ComputeUInt32Size(2, SnedType);
      }
      // ComputeMessageSize counts the tag, the length prefix and the item's own SerializedSize, so
      // every nested item is measured here as well.
      foreach (global::SELNEVEX.GARRAVEXItem element in GARRAVEXDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(3, element);
      }
      foreach (global::SELNEVEX.GARRAVEXItem element in Rs485BinDataList) {
        size += pb::CodedOutputStream.ComputeMessageSize(4, element);
      }
      foreach (global::SELNEVEX.SmbusItem element in SmbusBinList) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, element);
      }
      if (hasCanGarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(7, CanGarravexCount);
      }
      if (hasRs485GarravexCount) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, Rs485GarravexCount);
      }
      if (hasSmbusPath) {
        // The string size counts its UTF-8 bytes plus the tag and the length prefix.
        size += pb::CodedOutputStream.ComputeStringSize(9, SmbusPath);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the whole input and returns the
    /// result of BuildParsed.
    /// </summary>
    public static TPacketSetGarravex ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSetGarravex ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetGarravex ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TPacketSetGarravex ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TPacketSetGarravex ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSetGarravex ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a varint length prefix first, then only that many bytes, so several
    /// messages can share one stream.
    /// </summary>
    public static TPacketSetGarravex ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TPacketSetGarravex ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TPacketSetGarravex ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TPacketSetGarravex ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the three lists; it runs for the default instance and from BuildPartial, so lists
    /// read from a built message are read-only.
    /// </summary>
    private TPacketSetGarravex MakeReadOnly() {
      gARRAVEXData_.MakeReadOnly();
      rs485BinData_.MakeReadOnly();
      smbusBin_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// The builder starts by sharing the prototype and copies it only on the first write.
    /// </summary>
    public static Builder CreateBuilder(TPacketSetGarravex prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TPacketSetGarravex, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder points at the shared default, marked read-only, so no message is allocated
      /// until a write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TPacketSetGarravex cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TPacketSetGarravex result;
      
      /// <summary>
      /// Copy on write: the new message has fresh empty lists, and MergeFrom fills them with the
      /// original's items, which are shared by reference, not deep-copied. The flag is cleared
      /// before MergeFrom because MergeFrom calls PrepareBuilder; left set, that call would recurse
      /// without end.
      /// </summary>
      private TPacketSetGarravex PrepareBuilder() {
        if (resultIsReadOnly) {
          TPacketSetGarravex original = result;
          result = new TPacketSetGarravex();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class gets the result through PrepareBuilder, so it always receives a writable
      /// copy.
      /// </summary>
      protected override TPacketSetGarravex MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clearing points back at the shared default; a message already returned by BuildPartial is
      /// left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result may be shared by the clone; a writable one is merged into a new builder
      /// so the two never edit the same instance or lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::SELNEVEX.TPacketSetGarravex.Descriptor; }
      }
      
      public override TPacketSetGarravex DefaultInstanceForType {
        get { return global::SELNEVEX.TPacketSetGarravex.DefaultInstance; }
      }
      
      /// <summary>
      /// Marking the result read-only after handing it out makes the next edit copy it, so the
      /// returned message and its frozen lists stay unchanged.
      /// </summary>
      public override TPacketSetGarravex BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of the same type takes the typed merge; any other message goes to the base
      /// class's general merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TPacketSetGarravex) {
          return MergeFrom((TPacketSetGarravex) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalars that are set in other overwrite this builder's values; lists are appended. With 2
      /// GARRAVEXData items here and 3 in other, the result has 5, these first and then other's.
      /// </summary>
      public override Builder MergeFrom(TPacketSetGarravex other) {
        // Merging the default changes nothing, so it returns before PrepareBuilder can copy.
        if (other == global::SELNEVEX.TPacketSetGarravex.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRealChl) {
          RealChl = other.RealChl;
        }
        if (other.HasSnedType) {
          SnedType = other.SnedType;
        }
        // Empty lists are skipped, so merging adds no work for them.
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
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// ReadTag returns false at the end of input, ending the loop; the unknown-field builder is
      /// created lazily, only when an unrecognized field appears.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Some readers report fields by name with tag 0; the name is turned back into its tag
          // through the sorted arrays.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_tPacketSetGarravexFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tPacketSetGarravexFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // An unrecognized name becomes an unknown field and continue skips the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain tag 0 is never valid on the wire, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends a nested group: pending unknown fields are saved and control
              // returns to the caller.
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
            // Each scalar read fills the value through ref and records presence from the read's
            // return value; a scalar tag that appears twice keeps the last value.
            result.hasRealChl = input.ReadInt32(ref result.realChl_);
            break;
          }
          case 16: {
            result.hasSnedType = input.ReadUInt32(ref result.snedType_);
            break;
          }
          case 26: {
            // List items are appended each time their tag appears, even when repeats are not
            // adjacent; the default instance acts as the prototype for each parsed item.
            input.ReadMessageArray(tag, field_name, result.gARRAVEXData_, global::SELNEVEX.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 34: {
            input.ReadMessageArray(tag, field_name, result.rs485BinData_, global::SELNEVEX.GARRAVEXItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 42: {
            // SmbusBin uses SmbusItem as its prototype, while the two lists above both use
            // GARRAVEXItem.
            input.ReadMessageArray(tag, field_name, result.smbusBin_, global::SELNEVEX.SmbusItem.DefaultInstance, extensionRegistry);
            break;
          }
          case 56: {
            result.hasCanGarravexCount = input.ReadUInt32(ref result.canGarravexCount_);
            break;
          }
          case 64: {
            result.hasRs485GarravexCount = input.ReadUInt32(ref result.rs485GarravexCount_);
            break;
          }
          case 74: {
            // ReadString both fills the path and reports presence.
            result.hasSmbusPath = input.ReadString(ref result.smbusPath_);
            break;
          }
          }
        }
      
        // The unknown-field set is replaced only if something was collected.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Scalar reads go straight to result and never trigger a copy.
      /// </summary>
      public bool HasRealChl {
        get { return result.hasRealChl; }
      }
      public int RealChl {
        get { return result.RealChl; }
        set { SetRealChl(value); }
      }
      /// <summary>
      /// The copy is made first, then flag and value are set together so they never disagree.
      /// </summary>
      public Builder SetRealChl(int value) {
        PrepareBuilder();
        result.hasRealChl = true;
        result.realChl_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the flag and sets the value to 0, so the field is not written.
      /// </summary>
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
      
      /// <summary>
      /// Getting the list calls PrepareBuilder, so the caller receives this builder's own writable
      /// list; after BuildPartial freezes it, the next get copies again.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.GARRAVEXItem> GARRAVEXDataList {
        get { return PrepareBuilder().gARRAVEXData_; }
      }
      /// <summary>
      /// Count and indexed reads go to result without copying.
      /// </summary>
      public int GARRAVEXDataCount {
        get { return result.GARRAVEXDataCount; }
      }
      public global::SELNEVEX.GARRAVEXItem GetGARRAVEXData(int index) {
        return result.GetGARRAVEXData(index);
      }
      /// <summary>
      /// Replaces an existing item, so the index must be below the current count; null is rejected
      /// before PrepareBuilder, so a failed call makes no copy.
      /// </summary>
      public Builder SetGARRAVEXData(int index, global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.gARRAVEXData_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder is built at call time; later changes to builderForValue do not reach this
      /// list.
      /// </summary>
      public Builder SetGARRAVEXData(int index, global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.gARRAVEXData_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends one item at the end of the list; null is rejected first.
      /// </summary>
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
      /// Appends every item from values in order; this method has no null check of its own.
      /// </summary>
      public Builder AddRangeGARRAVEXData(scg::IEnumerable<global::SELNEVEX.GARRAVEXItem> values) {
        PrepareBuilder();
        result.gARRAVEXData_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list so the field is no longer written.
      /// </summary>
      public Builder ClearGARRAVEXData() {
        PrepareBuilder();
        result.gARRAVEXData_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same writable-list access as GARRAVEXDataList, for the Rs485BinData list.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.GARRAVEXItem> Rs485BinDataList {
        get { return PrepareBuilder().rs485BinData_; }
      }
      public int Rs485BinDataCount {
        get { return result.Rs485BinDataCount; }
      }
      public global::SELNEVEX.GARRAVEXItem GetRs485BinData(int index) {
        return result.GetRs485BinData(index);
      }
      /// <summary>
      /// Null is rejected before any copy; the index must address an existing item.
      /// </summary>
      public Builder SetRs485BinData(int index, global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rs485BinData_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the item now; later changes to builderForValue are not seen.
      /// </summary>
      public Builder SetRs485BinData(int index, global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rs485BinData_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddRs485BinData(global::SELNEVEX.GARRAVEXItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.rs485BinData_.Add(value);
        return this;
      }
      public Builder AddRs485BinData(global::SELNEVEX.GARRAVEXItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.rs485BinData_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in order without a null check of its own.
      /// </summary>
      public Builder AddRangeRs485BinData(scg::IEnumerable<global::SELNEVEX.GARRAVEXItem> values) {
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
      /// Same writable-list access as GARRAVEXDataList, for the SmbusItem list.
      /// </summary>
      public pbc::IPopsicleList<global::SELNEVEX.SmbusItem> SmbusBinList {
        get { return PrepareBuilder().smbusBin_; }
      }
      public int SmbusBinCount {
        get { return result.SmbusBinCount; }
      }
      public global::SELNEVEX.SmbusItem GetSmbusBin(int index) {
        return result.GetSmbusBin(index);
      }
      /// <summary>
      /// Null is rejected before any copy; the index must address an existing item.
      /// </summary>
      public Builder SetSmbusBin(int index, global::SELNEVEX.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusBin_[index] = value;
        return this;
      }
      /// <summary>
      /// Builds the item now; later changes to builderForValue are not seen.
      /// </summary>
      public Builder SetSmbusBin(int index, global::SELNEVEX.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusBin_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSmbusBin(global::SELNEVEX.SmbusItem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.smbusBin_.Add(value);
        return this;
      }
      public Builder AddSmbusBin(global::SELNEVEX.SmbusItem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.smbusBin_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in order without a null check of its own.
      /// </summary>
      public Builder AddRangeSmbusBin(scg::IEnumerable<global::SELNEVEX.SmbusItem> values) {
        PrepareBuilder();
        result.smbusBin_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties SmbusBin so it is no longer written.
      /// </summary>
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
      /// <summary>
      /// The copy is made first, then flag and value are set together.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetCanGarravexCount(uint value) {
        PrepareBuilder();
        result.hasCanGarravexCount = true;
        result.canGarravexCount_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value to 0.
      /// </summary>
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
      /// <summary>
      /// The copy is made first, then flag and value are set together.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetRs485GarravexCount(uint value) {
        PrepareBuilder();
        result.hasRs485GarravexCount = true;
        result.rs485GarravexCount_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and the value to 0.
      /// </summary>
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
      /// Null is rejected before the copy, keeping the rule that an unset path reads as empty and
      /// never null.
      /// </summary>
      public Builder SetSmbusPath(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSmbusPath = true;
        result.smbusPath_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the empty default and drops the flag, so the path is no longer written.
      /// </summary>
      public Builder ClearSmbusPath() {
        PrepareBuilder();
        result.hasSmbusPath = false;
        result.smbusPath_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reading SetGarravex.Descriptor forces that class's static initialization, so the descriptor
    /// and accessor tables exist before Descriptor or InternalFieldAccessors is used; the
    /// comparison result is thrown away.
    /// </summary>
    static TPacketSetGarravex() {
      object.ReferenceEquals(global::SELNEVEX.SetGarravex.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class TRespSetGarravex : pb::GeneratedMessage<TRespSetGarravex, TRespSetGarravex.Builder>, global::SELNEVEX.ProtoInterface {
    private TRespSetGarravex() { }
    private static readonly TRespSetGarravex defaultInstance = new TRespSetGarravex().MakeReadOnly();
    /// <summary>
    /// With no names and no tags, every field read is kept as an unknown field.
    /// </summary>
    private static readonly string[] _tRespSetGarravexFieldNames = new string[] {  };
    private static readonly uint[] _tRespSetGarravexFieldTags = new uint[] {  };
    public static TRespSetGarravex DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override TRespSetGarravex DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override TRespSetGarravex ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::SELNEVEX.SetGarravex.internal__static_SELNEVEX_TRespSetGarravex__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<TRespSetGarravex, TRespSetGarravex.Builder> InternalFieldAccessors {
      get { return global::SELNEVEX.SetGarravex.internal__static_SELNEVEX_TRespSetGarravex__FieldAccessorTable; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Only unknown fields are written, so the output is exactly what was kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _tRespSetGarravexFieldNames;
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
    /// The size is only the unknown-field size, 0 for a message built from scratch.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
    
      size = 0;
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static TRespSetGarravex ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSetGarravex ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSetGarravex ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static TRespSetGarravex ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static TRespSetGarravex ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSetGarravex ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static TRespSetGarravex ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static TRespSetGarravex ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static TRespSetGarravex ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static TRespSetGarravex ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private TRespSetGarravex MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(TRespSetGarravex prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<TRespSetGarravex, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(TRespSetGarravex cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private TRespSetGarravex result;
      
      /// <summary>
      /// Same copy-on-write step as the request builder; the flag is cleared before MergeFrom to
      /// avoid recursion.
      /// </summary>
      private TRespSetGarravex PrepareBuilder() {
        if (resultIsReadOnly) {
          TRespSetGarravex original = result;
          result = new TRespSetGarravex();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override TRespSetGarravex MessageBeingBuilt {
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
        get { return global::SELNEVEX.TRespSetGarravex.Descriptor; }
      }
      
      public override TRespSetGarravex DefaultInstanceForType {
        get { return global::SELNEVEX.TRespSetGarravex.DefaultInstance; }
      }
      
      public override TRespSetGarravex BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is TRespSetGarravex) {
          return MergeFrom((TRespSetGarravex) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only unknown fields can be carried over from another response.
      /// </summary>
      public override Builder MergeFrom(TRespSetGarravex other) {
        if (other == global::SELNEVEX.TRespSetGarravex.DefaultInstance) return this;
        PrepareBuilder();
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
            // Binary search on the empty name array always returns a negative value, so every
            // named field becomes unknown.
            int field_ordinal = global::System.Array.BinarySearch(_tRespSetGarravexFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _tRespSetGarravexFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // With no field cases, every tag other than 0 and end-group goes to the unknown-field
          // set.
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
          }
        }
      
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
    }
    /// <summary>
    /// Forces SetGarravex's static initialization before this class's descriptor is used.
    /// </summary>
    static TRespSetGarravex() {
      object.ReferenceEquals(global::SELNEVEX.SetGarravex.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
