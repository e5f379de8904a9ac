/*
 * Defines a request message and a response message in the Google.ProtocolBuffers wire format. The
 * request carries a device type, device ID, unit ID, file name and start position. The response
 * repeats the identity fields and adds a result code, two positions, an end flag, a checksum and a
 * byte buffer. Each message is created or changed only through its nested Builder, which copies
 * the message on first write, sets values and has-flags, and marks the instance read-only again in
 * BuildPartial. Serialization writes present fields in field-number order, then unknown fields,
 * and caches the byte count on the message; parsing runs through the Builder's stream MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace MISC {

  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetNdcData : pb::GeneratedMessage<ProtocGetNdcData, ProtocGetNdcData.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from the static default instance or from
    /// a Builder.
    /// </summary>
    private ProtocGetNdcData() { }
    /// <summary>
    /// This is the shared empty message. New Builders start from it, Clear returns to it, and
    /// MergeFrom treats it as having nothing to merge.
    /// </summary>
    private static readonly ProtocGetNdcData defaultInstance = new ProtocGetNdcData().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order because the stream parser looks them up with
    /// Array.BinarySearch. The tag array is parallel: entry i of one pairs with entry i of the
    /// other, so a new field must go into both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _protocGetNdcDataFieldNames = new string[] { "DevID", "DevType", "NdcFileName", "StartPos", "UnitID" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, OR'd with the wire type. DevType is
    /// field 1, a varint, so 1&lt;&lt;3|0 = 8. NdcFileName is field 4, length-delimited, so
    /// 4&lt;&lt;3|2 = 34.
    /// </summary>
    private static readonly uint[] _protocGetNdcDataFieldTags = new uint[] { 16, 8, 34, 40, 24 };
    public static ProtocGetNdcData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetNdcData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetNdcData ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// The descriptor lives on the separate holder class MISC.Proto.ProtocGetNdcData, not on this
    /// message type.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetNdcData.internal__static_MISC_ProtocGetNdcData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetNdcData, ProtocGetNdcData.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetNdcData.internal__static_MISC_ProtocGetNdcData__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum MiscCmd {
        MISC_CMD = 84,
      }

    }
    #endregion
    
    /// <summary>
    /// Each field is a value plus a has-flag. The getter returns 0 when the field is absent, so
    /// HasDevType is the only way to tell an explicit zero from a missing field.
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
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int NdcFileNameFieldNumber = 4;
    private bool hasNdcFileName;
    /// <summary>
    /// The empty-string default means the getter never returns null, even when HasNdcFileName is
    /// false.
    /// </summary>
    private string ndcFileName_ = "";
    public bool HasNdcFileName {
      get { return hasNdcFileName; }
    }
    public string NdcFileName {
      get { return ndcFileName_; }
    }
    
    public const int StartPosFieldNumber = 5;
    private bool hasStartPos;
    private ulong startPos_;
    public bool HasStartPos {
      get { return hasStartPos; }
    }
    /// <summary>
    /// Unsigned types are not CLS-compliant, so ulong and uint members carry this attribute.
    /// </summary>
    [global::System.CLSCompliant(false)]
    public ulong StartPos {
      get { return startPos_; }
    }
    
    /// <summary>
    /// Only NdcFileName and StartPos are required. A message without DevType, DevID or UnitID still
    /// counts as initialized, but one without a file name does not.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasNdcFileName) return false;
        if (!hasStartPos) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field number, each only when its has-flag is set. The name
    /// argument indexes the sorted names array, not the field order, so DevType uses index 1 and
    /// DevID uses index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetNdcDataFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasNdcFileName) {
        output.WriteString(4, field_names[2], NdcFileName);
      }
      if (hasStartPos) {
        output.WriteUInt64(5, field_names[3], StartPos);
      }
      // Unknown fields kept from parsing are written last, so data this type does not recognise
      // survives a parse and re-serialize round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed; any real size is zero or more.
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
    /// The method sums each present field's tag plus its encoded value. Example: DevType 1 (2
    /// bytes), NdcFileName "abc" (tag, length and 3 bytes = 5) and StartPos 300 (tag plus a 2-byte
    /// varint = 3) give 10 bytes. A negative int32 encodes as a ten-byte varint, so DevType -1
    /// alone costs 11.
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
      if (hasNdcFileName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, NdcFileName);
      }
      if (hasStartPos) {
        size += pb::CodedOutputStream.ComputeUInt64Size(5, StartPos);
      }
      size += UnknownFields.SerializedSize;
      // The total is cached on this instance, so later SerializedSize and WriteTo calls reuse it
      // without recomputing.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload creates a fresh builder, merges the input into it, and finishes
    /// with BuildParsed, which in this library rejects input that lacks the required fields.
    /// </summary>
    public static ProtocGetNdcData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetNdcData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetNdcData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetNdcData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetNdcData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetNdcData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix and then consume only that many bytes, so
    /// several messages can be stored one after another in a single stream.
    /// </summary>
    public static ProtocGetNdcData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetNdcData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetNdcData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetNdcData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The instance itself is returned unchanged. Whether it may still be written is tracked by the
    /// Builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocGetNdcData MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it; the first setter called on that builder
    /// triggers the copy in PrepareBuilder.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetNdcData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetNdcData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder points at the shared default instance and marks it read-only, so nothing is
      /// allocated until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// The given message is shared, not copied; the read-only flag makes PrepareBuilder copy it
      /// before any change.
      /// </summary>
      internal Builder(ProtocGetNdcData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// While this flag is true, result may be shared with built messages or other builders and
      /// must not be written directly.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetNdcData result;
      
      /// <summary>
      /// This is copy-on-write: a shared result is replaced by a new instance that is filled from
      /// the old one. The flag is cleared before MergeFrom(original) because MergeFrom itself calls
      /// PrepareBuilder; with the flag still set, that call would copy again and recurse without
      /// end. When the original is the default instance, MergeFrom returns at once and the new
      /// instance stays empty.
      /// </summary>
      private ProtocGetNdcData PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetNdcData original = result;
          result = new ProtocGetNdcData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// The builder reports on its current result without copying it, using the message's own
      /// required-field check.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base class reaches the message through PrepareBuilder, so it always receives a
      /// private, writable instance.
      /// </summary>
      protected override ProtocGetNdcData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clear drops the reference instead of zeroing fields, so messages already built from this
      /// builder keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom, so the two builders never write into one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetNdcData.Descriptor; }
      }
      
      public override ProtocGetNdcData DefaultInstanceForType {
        get { return global::MISC.ProtocGetNdcData.DefaultInstance; }
      }
      
      /// <summary>
      /// BuildPartial does not check required fields. Afterwards result is marked read-only, so
      /// later setters copy first and the returned message stays unchanged. Calling it twice
      /// without changes returns the same instance.
      /// </summary>
      public override ProtocGetNdcData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of any other type are handed to the base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetNdcData) {
          return MergeFrom((ProtocGetNdcData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields whose has-flag is set in other overwrite this builder's values; the rest keep
      /// their current values. Example: with DevType 3 here and only DevID 7 in other, the result
      /// has DevType 3 and DevID 7. Unknown fields from other are merged as well.
      /// </summary>
      public override Builder MergeFrom(ProtocGetNdcData other) {
        if (other == global::MISC.ProtocGetNdcData.DefaultInstance) return this;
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
        if (other.HasNdcFileName) {
          NdcFileName = other.NdcFileName;
        }
        if (other.HasStartPos) {
          StartPos = other.StartPos;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// With no registry given, an empty one is used, so no extensions are recognised.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The loop reads tags until ReadTag returns false at the end of input. The unknown-field
      /// builder is created only when an unrecognised tag appears, and it is seeded with any
      /// unknown fields already held.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // When the input supplies a field name instead of a numeric tag (tag 0 with a name), the
          // name is mapped to its tag through the sorted arrays. An unmatched name goes into the
          // unknown fields and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetNdcDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetNdcDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 with no name is invalid in the wire format and raises an
            // InvalidProtocolBufferException.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early when it is nested as a group. Pending
              // unknown fields are built first so they are not lost.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is unrecognised by this type and is kept in the unknown fields
              // rather than dropped.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Case labels after default are still matched by value. Each Read call stores into the
          // field by reference and returns whether a value was read, which becomes the has-flag. A
          // repeated tag overwrites the earlier value, so the last occurrence wins.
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
          case 34: {
            result.hasNdcFileName = input.ReadString(ref result.ndcFileName_);
            break;
          }
          case 40: {
            result.hasStartPos = input.ReadUInt64(ref result.startPos_);
            break;
          }
          }
        }
      
        // Unknown fields gathered during a normal end of input are attached here, as in the
        // end-group path.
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
      /// Every setter calls PrepareBuilder first so a shared instance is copied before being
      /// written, and returns the builder so calls can be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value as well as the flag, so the getter reports 0 again, just as for
      /// a field that was never set.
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
      
      public bool HasNdcFileName {
        get { return result.hasNdcFileName; }
      }
      public string NdcFileName {
        get { return result.NdcFileName; }
        set { SetNdcFileName(value); }
      }
      /// <summary>
      /// A null value is rejected before PrepareBuilder, so a failed call leaves the builder
      /// unchanged. To remove the value, use ClearNdcFileName.
      /// </summary>
      public Builder SetNdcFileName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNdcFileName = true;
        result.ndcFileName_ = value;
        return this;
      }
      public Builder ClearNdcFileName() {
        PrepareBuilder();
        result.hasNdcFileName = false;
        // The value returns to the empty string, not null, matching the field initializer.
        result.ndcFileName_ = "";
        return this;
      }
      
      public bool HasStartPos {
        get { return result.hasStartPos; }
      }
      [global::System.CLSCompliant(false)]
      public ulong StartPos {
        get { return result.StartPos; }
        set { SetStartPos(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStartPos(ulong value) {
        // Any ulong is accepted; ComputeUInt64Size charges from one to ten varint bytes depending
        // on the value.
        PrepareBuilder();
        result.hasStartPos = true;
        result.startPos_ = value;
        return this;
      }
      public Builder ClearStartPos() {
        PrepareBuilder();
        result.hasStartPos = false;
        result.startPos_ = 0UL;
        return this;
      }
      
    }
    /// <summary>
    /// Reading Descriptor forces the holder class to run its static initialization before this type
    /// is used; the comparison result is discarded.
    /// </summary>
    static ProtocGetNdcData() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetNdcData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetNdcDataResp : pb::GeneratedMessage<ProtocGetNdcDataResp, ProtocGetNdcDataResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// As in the request type, the constructor is private, so instances come only from the default
    /// instance or a Builder.
    /// </summary>
    private ProtocGetNdcDataResp() { }
    private static readonly ProtocGetNdcDataResp defaultInstance = new ProtocGetNdcDataResp().MakeReadOnly();
    /// <summary>
    /// These names are also in ordinal order for BinarySearch: "CRC32" sorts before "DataBuf"
    /// because 'C' precedes 'D', and "DevID" before "DevType" because 'I' precedes 'T'.
    /// </summary>
    private static readonly string[] _protocGetNdcDataRespFieldNames = new string[] { "CRC32", "DataBuf", "DevID", "DevType", "EndFlag", "LocalPos", "NdcFileName", "Result", "StartPos", "UnitID" };
    /// <summary>
    /// As before, each tag is the field number shifted left three bits with the wire type: DataBuf
    /// is field 10, length-delimited, so 10&lt;&lt;3|2 = 82; CRC32 is field 9, a varint, so
    /// 9&lt;&lt;3|0 = 72.
    /// </summary>
    private static readonly uint[] _protocGetNdcDataRespFieldTags = new uint[] { 72, 82, 16, 8, 64, 56, 42, 32, 48, 24 };
    public static ProtocGetNdcDataResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetNdcDataResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetNdcDataResp ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// This type shares the request's descriptor holder class; only the member read from it
    /// differs.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetNdcData.internal__static_MISC_ProtocGetNdcDataResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetNdcDataResp, ProtocGetNdcDataResp.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetNdcData.internal__static_MISC_ProtocGetNdcDataResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum MiscCmd {
        MISC_CMD = 32852,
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
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// Result takes field number 4, which in the request belongs to NdcFileName.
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
    /// Here NdcFileName is field 5 and StartPos is field 6, one higher than in the request, so
    /// their tags differ (42 against 34). Request bytes read as a response would leave those values
    /// in the unknown fields.
    /// </summary>
    public const int NdcFileNameFieldNumber = 5;
    private bool hasNdcFileName;
    private string ndcFileName_ = "";
    public bool HasNdcFileName {
      get { return hasNdcFileName; }
    }
    public string NdcFileName {
      get { return ndcFileName_; }
    }
    
    public const int StartPosFieldNumber = 6;
    private bool hasStartPos;
    private ulong startPos_;
    public bool HasStartPos {
      get { return hasStartPos; }
    }
    [global::System.CLSCompliant(false)]
    public ulong StartPos {
      get { return startPos_; }
    }
    
    public const int LocalPosFieldNumber = 7;
    private bool hasLocalPos;
    private ulong localPos_;
    public bool HasLocalPos {
      get { return hasLocalPos; }
    }
    [global::System.CLSCompliant(false)]
    public ulong LocalPos {
      get { return localPos_; }
    }
    
    public const int EndFlagFieldNumber = 8;
    private bool hasEndFlag;
    private int endFlag_;
    public bool HasEndFlag {
      get { return hasEndFlag; }
    }
    public int EndFlag {
      get { return endFlag_; }
    }
    
    public const int CRC32FieldNumber = 9;
    private bool hasCRC32;
    /// <summary>
    /// The checksum is held as an unsigned 32-bit value and is written with WriteUInt32 as a
    /// varint.
    /// </summary>
    private uint cRC32_;
    public bool HasCRC32 {
      get { return hasCRC32; }
    }
    [global::System.CLSCompliant(false)]
    public uint CRC32 {
      get { return cRC32_; }
    }
    
    public const int DataBufFieldNumber = 10;
    private bool hasDataBuf;
    /// <summary>
    /// DataBuf defaults to ByteString.Empty, so the getter never returns null, even when HasDataBuf
    /// is false.
    /// </summary>
    private pb::ByteString dataBuf_ = pb::ByteString.Empty;
    public bool HasDataBuf {
      get { return hasDataBuf; }
    }
    public pb::ByteString DataBuf {
      get { return dataBuf_; }
    }
    
    /// <summary>
    /// Six fields are required. DevType, DevID, UnitID and DataBuf may be absent, so a response
    /// with no buffer still counts as complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (!hasNdcFileName) return false;
        if (!hasStartPos) return false;
        if (!hasLocalPos) return false;
        if (!hasEndFlag) return false;
        if (!hasCRC32) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field number. The name indexes follow the sorted array, so
    /// CRC32 uses index 0 and DataBuf index 1.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetNdcDataRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[3], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[2], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[9], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[7], Result);
      }
      if (hasNdcFileName) {
        output.WriteString(5, field_names[6], NdcFileName);
      }
      if (hasStartPos) {
        output.WriteUInt64(6, field_names[8], StartPos);
      }
      if (hasLocalPos) {
        output.WriteUInt64(7, field_names[5], LocalPos);
      }
      if (hasEndFlag) {
        output.WriteInt32(8, field_names[4], EndFlag);
      }
      if (hasCRC32) {
        output.WriteUInt32(9, field_names[0], CRC32);
      }
      if (hasDataBuf) {
        output.WriteBytes(10, field_names[1], DataBuf);
      }
      // Unknown fields from parsing go out last, as in the request.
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
    /// The size adds each present field's tag plus its value encoding. Example: Result 0 costs 2
    /// bytes, and a 1024-byte DataBuf costs 1 tag byte, 2 length bytes and 1024 data bytes, 1027 in
    /// all.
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
      if (hasNdcFileName) {
        size += pb::CodedOutputStream.ComputeStringSize(5, NdcFileName);
      }
      if (hasStartPos) {
        size += pb::CodedOutputStream.ComputeUInt64Size(6, StartPos);
      }
      if (hasLocalPos) {
        size += pb::CodedOutputStream.ComputeUInt64Size(7, LocalPos);
      }
      if (hasEndFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, EndFlag);
      }
      if (hasCRC32) {
        size += pb::CodedOutputStream.ComputeUInt32Size(9, CRC32);
      }
      if (hasDataBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(10, DataBuf);
      }
      size += UnknownFields.SerializedSize;
      // The total is cached in memoizedSerializedSize; SerializedSize returns it whenever it is
      // not -1.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each parse overload merges into a fresh builder and ends with BuildParsed, so input missing
    /// any of the six required fields is rejected.
    /// </summary>
    public static ProtocGetNdcDataResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetNdcDataResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetNdcDataResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetNdcDataResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetNdcDataResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetNdcDataResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form reads a length prefix and consumes only that many bytes, allowing a
    /// series of responses in one stream.
    /// </summary>
    public static ProtocGetNdcDataResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetNdcDataResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetNdcDataResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetNdcDataResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// As in the request, the builder's flag, not the message, decides whether this instance may
    /// still be written.
    /// </summary>
    private ProtocGetNdcDataResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetNdcDataResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetNdcDataResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder starts on the shared default instance and is marked read-only, so no
      /// allocation happens before the first setter.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetNdcDataResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetNdcDataResp result;
      
      /// <summary>
      /// This is copy-on-write, as in the request builder. The flag must be false before
      /// MergeFrom(original) runs, because MergeFrom calls PrepareBuilder again.
      /// </summary>
      private ProtocGetNdcDataResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetNdcDataResp original = result;
          result = new ProtocGetNdcDataResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetNdcDataResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Cloning shares a read-only result but copies a writable one, so the clone and this builder
      /// never write into one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetNdcDataResp.Descriptor; }
      }
      
      public override ProtocGetNdcDataResp DefaultInstanceForType {
        get { return global::MISC.ProtocGetNdcDataResp.DefaultInstance; }
      }
      
      /// <summary>
      /// No required-field check happens here. Marking result read-only keeps the returned message
      /// fixed when this builder is used again.
      /// </summary>
      public override ProtocGetNdcDataResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetNdcDataResp) {
          return MergeFrom((ProtocGetNdcDataResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields that other has set are applied, each through its setter, so values this
      /// builder already holds remain for fields other lacks.
      /// </summary>
      public override Builder MergeFrom(ProtocGetNdcDataResp other) {
        if (other == global::MISC.ProtocGetNdcDataResp.DefaultInstance) return this;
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
        if (other.HasNdcFileName) {
          NdcFileName = other.NdcFileName;
        }
        if (other.HasStartPos) {
          StartPos = other.StartPos;
        }
        if (other.HasLocalPos) {
          LocalPos = other.LocalPos;
        }
        if (other.HasEndFlag) {
          EndFlag = other.EndFlag;
        }
        if (other.HasCRC32) {
          CRC32 = other.CRC32;
        }
        if (other.HasDataBuf) {
          DataBuf = other.DataBuf;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// The parse loop is the same as the request's, with ten known tags. Anything else, including
      /// request tags such as 34, falls into the unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetNdcDataRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetNdcDataRespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // A tag of 0 without a field name is invalid and throws. An end-group tag returns early
          // after attaching any pending unknown fields.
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
          // Tag 32 is field 4 as a varint and holds Result. It is the same number as the request's
          // NdcFileName field, but with a different wire type.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 42: {
            result.hasNdcFileName = input.ReadString(ref result.ndcFileName_);
            break;
          }
          case 48: {
            result.hasStartPos = input.ReadUInt64(ref result.startPos_);
            break;
          }
          case 56: {
            result.hasLocalPos = input.ReadUInt64(ref result.localPos_);
            break;
          }
          case 64: {
            result.hasEndFlag = input.ReadInt32(ref result.endFlag_);
            break;
          }
          case 72: {
            result.hasCRC32 = input.ReadUInt32(ref result.cRC32_);
            break;
          }
          // ReadBytes fills DataBuf by reference and returns whether a value was read, which
          // becomes the has-flag; an empty buffer on the wire still sets HasDataBuf.
          case 82: {
            result.hasDataBuf = input.ReadBytes(ref result.dataBuf_);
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
      /// Result is a required field; until this or a merge sets it, IsInitialized stays false and
      /// BuildParsed-based parsing fails.
      /// </summary>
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
      
      public bool HasNdcFileName {
        get { return result.hasNdcFileName; }
      }
      public string NdcFileName {
        get { return result.NdcFileName; }
        set { SetNdcFileName(value); }
      }
      public Builder SetNdcFileName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNdcFileName = true;
        result.ndcFileName_ = value;
        return this;
      }
      public Builder ClearNdcFileName() {
        PrepareBuilder();
        result.hasNdcFileName = false;
        result.ndcFileName_ = "";
        return this;
      }
      
      public bool HasStartPos {
        get { return result.hasStartPos; }
      }
      [global::System.CLSCompliant(false)]
      public ulong StartPos {
        get { return result.StartPos; }
        set { SetStartPos(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetStartPos(ulong value) {
        PrepareBuilder();
        result.hasStartPos = true;
        result.startPos_ = value;
        return this;
      }
      public Builder ClearStartPos() {
        PrepareBuilder();
        result.hasStartPos = false;
        result.startPos_ = 0UL;
        return this;
      }
      
      public bool HasLocalPos {
        get { return result.hasLocalPos; }
      }
      [global::System.CLSCompliant(false)]
      public ulong LocalPos {
        get { return result.LocalPos; }
        set { SetLocalPos(value); }
      }
      [global::System.CLSCompliant(false)]
      public Builder SetLocalPos(ulong value) {
        PrepareBuilder();
        result.hasLocalPos = true;
        result.localPos_ = value;
        return this;
      }
      public Builder ClearLocalPos() {
        PrepareBuilder();
        result.hasLocalPos = false;
        result.localPos_ = 0UL;
        return this;
      }
      
      public bool HasEndFlag {
        get { return result.hasEndFlag; }
      }
      public int EndFlag {
        get { return result.EndFlag; }
        set { SetEndFlag(value); }
      }
      public Builder SetEndFlag(int value) {
        PrepareBuilder();
        result.hasEndFlag = true;
        result.endFlag_ = value;
        return this;
      }
      public Builder ClearEndFlag() {
        PrepareBuilder();
        result.hasEndFlag = false;
        result.endFlag_ = 0;
        return this;
      }
      
      public bool HasCRC32 {
        get { return result.hasCRC32; }
      }
      [global::System.CLSCompliant(false)]
      public uint CRC32 {
        get { return result.CRC32; }
        set { SetCRC32(value); }
      }
      /// <summary>
      /// CRC32 takes any uint; nothing here compares it with the contents of DataBuf.
      /// </summary>
      [global::System.CLSCompliant(false)]
      public Builder SetCRC32(uint value) {
        PrepareBuilder();
        result.hasCRC32 = true;
        result.cRC32_ = value;
        return this;
      }
      public Builder ClearCRC32() {
        PrepareBuilder();
        result.hasCRC32 = false;
        result.cRC32_ = 0;
        return this;
      }
      
      public bool HasDataBuf {
        get { return result.hasDataBuf; }
      }
      public pb::ByteString DataBuf {
        get { return result.DataBuf; }
        set { SetDataBuf(value); }
      }
      /// <summary>
      /// A null buffer is rejected before PrepareBuilder, leaving the builder untouched; use
      /// ClearDataBuf to remove the buffer.
      /// </summary>
      public Builder SetDataBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataBuf = true;
        result.dataBuf_ = value;
        return this;
      }
      public Builder ClearDataBuf() {
        PrepareBuilder();
        result.hasDataBuf = false;
        // Clearing restores ByteString.Empty rather than null, matching the field initializer.
        result.dataBuf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the shared Descriptor forces the holder class's static initialization before this
    /// response type is used; the comparison result is discarded.
    /// </summary>
    static ProtocGetNdcDataResp() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetNdcData.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
