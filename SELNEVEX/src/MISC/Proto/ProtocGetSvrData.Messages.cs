/*
 * Defines two protocol buffer messages. The request carries device type, device id, unit id and a
 * required file name. The response adds a result code, a start position, an end flag, a CRC32
 * value and a byte buffer. Values are set only through each message's nested Builder, which copies
 * on first write and hands out the finished message from BuildPartial. Output goes through WriteTo
 * with a cached size, and the static ParseFrom overloads create a builder, merge tagged fields
 * from the input and build the message. Descriptors come from MISC.Proto.ProtocGetSvrData, which
 * each static constructor touches first.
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
  public sealed partial class ProtocGetSvrData : pb::GeneratedMessage<ProtocGetSvrData, ProtocGetSvrData.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the default-instance field and from the nested Builder,
    /// which can reach private members.
    /// </summary>
    private ProtocGetSvrData() { }
    /// <summary>
    /// Shared empty message with no has-flags set and FileName "". Builders start from it, and
    /// MergeFrom skips it, so it must not be mutated. MakeReadOnly returns the same object and
    /// marks nothing.
    /// </summary>
    private static readonly ProtocGetSvrData defaultInstance = new ProtocGetSvrData().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sorted order, not field-number order, because MergeFrom looks them up
    /// with Array.BinarySearch and StringComparer.Ordinal. "DevID" precedes "DevType" since 'I'
    /// sorts before 'T'. Adding a field means inserting its name at its sorted position and
    /// updating the name indexes used in WriteTo.
    /// </summary>
    private static readonly string[] _protocGetSvrDataFieldNames = new string[] { "DevID", "DevType", "FileName", "UnitID" };
    /// <summary>
    /// Wire tags parallel to the names array; each tag is the field number shifted left three bits,
    /// ORed with the wire type. DevID is field 2 as a varint, so 2&lt;&lt;3|0 = 16. FileName is
    /// field 4 as length-delimited, so 4&lt;&lt;3|2 = 34.
    /// </summary>
    private static readonly uint[] _protocGetSvrDataFieldTags = new uint[] { 16, 8, 34, 24 };
    public static ProtocGetSvrData DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetSvrData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetSvrData ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor lives on MISC.Proto.ProtocGetSvrData, a different class from this one
      // despite the shared simple name.
      get { return global::MISC.Proto.ProtocGetSvrData.internal__static_MISC_ProtocGetSvrData__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetSvrData, ProtocGetSvrData.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetSvrData.internal__static_MISC_ProtocGetSvrData__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Holds only MISC_CMD = 86. The response type declares the same name with a different value.
      /// </summary>
      public enum MiscCmd {
        MISC_CMD = 86,
      }

    }
    #endregion
    
    /// <summary>
    /// Field number 1; the matching wire tag is 8 because DevType is encoded as a varint.
    /// </summary>
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// The has-flag separates an explicitly set 0 from an absent field. WriteTo and
    /// CalcSerializedSize emit the field only when the flag is true.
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
    private int unitID_;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int FileNameFieldNumber = 4;
    private bool hasFileName;
    /// <summary>
    /// Starts as "" so FileName returns an empty string rather than null when the field was never
    /// set.
    /// </summary>
    private string fileName_ = "";
    public bool HasFileName {
      get { return hasFileName; }
    }
    public string FileName {
      get { return fileName_; }
    }
    
    /// <summary>
    /// Only FileName is required. A message lacking it reports false even if all three integer
    /// fields are set, while DevType, DevID and UnitID may all be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFileName) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, 1 to 4, then any preserved unknown fields. The name
    /// passed to each write is taken by index from the sorted names array, so DevType uses index 1
    /// and DevID index 0; these indexes must follow the array order. The CalcSerializedSize call
    /// fills the size cache, and its return value is not used here.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetSvrDataFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasFileName) {
        output.WriteString(4, field_names[2], FileName);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed. A computed size is zero or more, so the sentinel cannot collide
    /// with a real size.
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
    /// Sums the encoded size of each present field plus the unknown fields, then stores the total.
    /// Example: DevType = 1 costs one tag byte and one varint byte, so 2 bytes. FileName "ab" costs
    /// a tag byte, a length byte and two data bytes, so 4 bytes, for 6 in total. A negative int32
    /// is sign-extended to a ten-byte varint, so DevType = -1 alone costs 11 bytes.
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
      if (hasFileName) {
        size += pb::CodedOutputStream.ComputeStringSize(4, FileName);
      }
      size += UnknownFields.SerializedSize;
      // Nothing in this class resets the cache. It therefore relies on a message not changing
      // after its size is first computed, which the Builder's copy-on-write provides for built
      // messages.
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload follows the same path. It creates a fresh builder, runs MergeFrom
    /// over the input (with the extension registry when one is passed), and finishes with
    /// BuildParsed. The cast brings the merge result back to this Builder type.
    /// </summary>
    public static ProtocGetSvrData ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetSvrData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetSvrData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetSvrData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetSvrData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetSvrData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and then only that many bytes, so several
    /// messages can follow one another on one stream.
    /// </summary>
    public static ProtocGetSvrData ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetSvrData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetSvrData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetSvrData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changing it. Read-only status is tracked only by the
    /// builder's resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocGetSvrData MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// ToBuilder starts a builder over this message itself, with no copy until the first write.
    /// CreateBuilderForType starts from the default instance.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetSvrData prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetSvrData, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts by sharing the default instance, marked read-only so the first write copies it
      /// instead of changing the shared object.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom without copying. Because resultIsReadOnly is set, the first setter makes
      /// a copy, so the caller's message is left untouched.
      /// </summary>
      internal Builder(ProtocGetSvrData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with the default instance, a built message or another
      /// builder. Any mutation must go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetSvrData result;
      
      /// <summary>
      /// Copy-on-write: when result is shared, replaces it with a new empty message, merges the old
      /// one into it, and returns the private copy. Example: new Builder().SetDevType(5) finds
      /// result read-only and creates an empty message. MergeFrom(DefaultInstance) returns at once,
      /// then the setter marks DevType present with 5. Later calls see the flag false and write in
      /// place.
      /// </summary>
      private ProtocGetSvrData PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetSvrData original = result;
          result = new ProtocGetSvrData();
          // The flag is cleared before MergeFrom because MergeFrom's setters call PrepareBuilder
          // again. With the flag still true, each call would copy again and recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base builder code reaches the message through this property, which forces the private copy
      /// first.
      /// </summary>
      protected override ProtocGetSvrData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops all values by returning to the shared default instance rather than clearing fields
      /// one by one. Nothing is copied until the next write.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, since either one copies before writing.
      /// A writable result is merged into a fresh builder, so the two builders do not share a
      /// mutable message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::MISC.ProtocGetSvrData.Descriptor; }
      }
      
      public override ProtocGetSvrData DefaultInstanceForType {
        get { return global::MISC.ProtocGetSvrData.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it read-only, so further writes on this builder copy it first
      /// and the returned message stays unchanged. It does not check IsInitialized, so a message
      /// missing FileName can be returned. Calling it twice with no write in between returns the
      /// same instance.
      /// </summary>
      public override ProtocGetSvrData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this exact type take the field-wise path below. Any other IMessage goes to the
      /// base builder's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetSvrData) {
          return MergeFrom((ProtocGetSvrData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set in other, overwriting values already here and leaving the rest
      /// alone; unknown fields from both are combined. Example: a builder with DevID 3 and UnitID
      /// 7, merged with a message holding only DevID 9, ends with DevID 9 and UnitID 7. The default
      /// instance is skipped outright because it has no set fields.
      /// </summary>
      public override Builder MergeFrom(ProtocGetSvrData other) {
        if (other == global::MISC.ProtocGetSvrData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDevType) {
          // The setters are used here; the PrepareBuilder call inside each is already satisfied by
          // the call above.
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasFileName) {
          FileName = other.FileName;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. Known fields go straight into
      /// result's backing fields, with the has-flag set from each read call's return value, so a
      /// field repeated in the input keeps its last value. Unknown fields are gathered into a
      /// builder created on first need from the existing unknown fields. That builder is assigned
      /// back when the loop ends or when an end-group tag stops it.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name rather than
          // number. The name is mapped to its numeric tag through the sorted names array, and a
          // name that is not found is stored as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetSvrDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetSvrDataFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // The default branch comes first, but a C# switch selects cases by value, so the order
          // has no effect. Tag 0 without a name is invalid and throws.
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message. Parsing returns at once and leaves the rest of the input to the caller.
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
          // 8 is field 1 as a varint. A known field number with a different wire type, such as 10
          // (field 1 as length-delimited), matches no case and is kept as an unknown field.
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
          // 34 is field 4 as a length-delimited string.
          case 34: {
            result.hasFileName = input.ReadString(ref result.fileName_);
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
      /// Each setter copies first through PrepareBuilder, then sets the has-flag and the value. It
      /// returns the builder so calls can be chained.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Sets the has-flag false and restores the zero default, so the field is left out of output
      /// and HasDevType reports false.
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
      
      public bool HasFileName {
        get { return result.hasFileName; }
      }
      public string FileName {
        get { return result.FileName; }
        set { SetFileName(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged. An empty string is accepted and counts as present.
      /// </summary>
      public Builder SetFileName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFileName = true;
        result.fileName_ = value;
        return this;
      }
      /// <summary>
      /// Restores "" so the getter does not return null after clearing.
      /// </summary>
      public Builder ClearFileName() {
        PrepareBuilder();
        result.hasFileName = false;
        result.fileName_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// Reading MISC.Proto.ProtocGetSvrData.Descriptor runs that class's static initialization
    /// before this type is used; the comparison result is discarded.
    /// </summary>
    static ProtocGetSvrData() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetSvrData.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetSvrDataResp : pb::GeneratedMessage<ProtocGetSvrDataResp, ProtocGetSvrDataResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Uses the same copy-on-write, size-cache and parse structure as the request message, over
    /// nine fields instead of four.
    /// </summary>
    private ProtocGetSvrDataResp() { }
    private static readonly ProtocGetSvrDataResp defaultInstance = new ProtocGetSvrDataResp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally, so uppercase "CRC32" comes before "DataBuf" and field numbers appear out
    /// of order. BinarySearch in MergeFrom depends on this order, and WriteTo indexes into it.
    /// </summary>
    private static readonly string[] _protocGetSvrDataRespFieldNames = new string[] { "CRC32", "DataBuf", "DevID", "DevType", "EndFlag", "FileName", "Result", "StartPos", "UnitID" };
    /// <summary>
    /// Parallel to the names. CRC32 is field 8 as a varint, so 8&lt;&lt;3 = 64, and DataBuf is
    /// field 9 length-delimited, so 9&lt;&lt;3|2 = 74. FileName here is field 5, so its tag is 42
    /// rather than the request's 34.
    /// </summary>
    private static readonly uint[] _protocGetSvrDataRespFieldTags = new uint[] { 64, 74, 16, 8, 56, 42, 32, 48, 24 };
    public static ProtocGetSvrDataResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetSvrDataResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetSvrDataResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::MISC.Proto.ProtocGetSvrData.internal__static_MISC_ProtocGetSvrDataResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetSvrDataResp, ProtocGetSvrDataResp.Builder> InternalFieldAccessors {
      get { return global::MISC.Proto.ProtocGetSvrData.internal__static_MISC_ProtocGetSvrDataResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum MiscCmd {
        /// <summary>
        /// 32854 equals 86 + 32768, the request's value with bit 15 set.
        /// </summary>
        MISC_CMD = 32854,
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
    /// Field 4 here is Result, whereas the request uses field 4 for FileName. Only the first three
    /// field numbers mean the same thing in both messages.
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
    
    public const int FileNameFieldNumber = 5;
    private bool hasFileName;
    private string fileName_ = "";
    public bool HasFileName {
      get { return hasFileName; }
    }
    public string FileName {
      get { return fileName_; }
    }
    
    public const int StartPosFieldNumber = 6;
    private bool hasStartPos;
    /// <summary>
    /// Unsigned 64-bit, written as a plain varint by WriteUInt64. CLSCompliant(false) marks members
    /// that expose unsigned types.
    /// </summary>
    private ulong startPos_;
    public bool HasStartPos {
      get { return hasStartPos; }
    }
    [global::System.CLSCompliant(false)]
    public ulong StartPos {
      get { return startPos_; }
    }
    
    public const int EndFlagFieldNumber = 7;
    private bool hasEndFlag;
    private int endFlag_;
    public bool HasEndFlag {
      get { return hasEndFlag; }
    }
    public int EndFlag {
      get { return endFlag_; }
    }
    
    public const int CRC32FieldNumber = 8;
    private bool hasCRC32;
    /// <summary>
    /// Stored as uint and encoded as a varint, not a fixed four bytes. A value of 4294967295 takes
    /// five bytes plus its one-byte tag.
    /// </summary>
    private uint cRC32_;
    public bool HasCRC32 {
      get { return hasCRC32; }
    }
    [global::System.CLSCompliant(false)]
    public uint CRC32 {
      get { return cRC32_; }
    }
    
    public const int DataBufFieldNumber = 9;
    private bool hasDataBuf;
    /// <summary>
    /// Starts as ByteString.Empty so DataBuf returns an empty buffer rather than null when unset.
    /// </summary>
    private pb::ByteString dataBuf_ = pb::ByteString.Empty;
    public bool HasDataBuf {
      get { return hasDataBuf; }
    }
    public pb::ByteString DataBuf {
      get { return dataBuf_; }
    }
    
    /// <summary>
    /// Four fields are required: Result, FileName, StartPos and EndFlag. DevType, DevID, UnitID,
    /// CRC32 and DataBuf are optional, so a response without a data buffer can still be complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasResult) return false;
        if (!hasFileName) return false;
        if (!hasStartPos) return false;
        if (!hasEndFlag) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in number order, 1 to 9. Name indexes follow the sorted array, so Result uses
    /// index 6 and CRC32 index 0.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetSvrDataRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[3], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[2], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[8], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[6], Result);
      }
      if (hasFileName) {
        output.WriteString(5, field_names[5], FileName);
      }
      if (hasStartPos) {
        output.WriteUInt64(6, field_names[7], StartPos);
      }
      if (hasEndFlag) {
        output.WriteInt32(7, field_names[4], EndFlag);
      }
      if (hasCRC32) {
        output.WriteUInt32(8, field_names[0], CRC32);
      }
      if (hasDataBuf) {
        output.WriteBytes(9, field_names[1], DataBuf);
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
    /// Example: StartPos = 300 needs a two-byte varint plus a one-byte tag, so 3 bytes. A 1000-byte
    /// DataBuf needs a tag byte, a two-byte length and the data, so 1003 bytes. EndFlag = 1 adds 2
    /// more.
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
      if (hasFileName) {
        size += pb::CodedOutputStream.ComputeStringSize(5, FileName);
      }
      if (hasStartPos) {
        size += pb::CodedOutputStream.ComputeUInt64Size(6, StartPos);
      }
      if (hasEndFlag) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, EndFlag);
      }
      if (hasCRC32) {
        size += pb::CodedOutputStream.ComputeUInt32Size(8, CRC32);
      }
      if (hasDataBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(9, DataBuf);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocGetSvrDataResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetSvrDataResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetSvrDataResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetSvrDataResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetSvrDataResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetSvrDataResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetSvrDataResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetSvrDataResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetSvrDataResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetSvrDataResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocGetSvrDataResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetSvrDataResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetSvrDataResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetSvrDataResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetSvrDataResp result;
      
      /// <summary>
      /// Same copy-on-write as the request builder: the flag is cleared before merging the old
      /// result, so the setters MergeFrom calls do not copy again.
      /// </summary>
      private ProtocGetSvrDataResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetSvrDataResp original = result;
          result = new ProtocGetSvrDataResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetSvrDataResp MessageBeingBuilt {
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
        get { return global::MISC.ProtocGetSvrDataResp.Descriptor; }
      }
      
      public override ProtocGetSvrDataResp DefaultInstanceForType {
        get { return global::MISC.ProtocGetSvrDataResp.DefaultInstance; }
      }
      
      /// <summary>
      /// No required-field check happens here, so Result, FileName, StartPos and EndFlag may all be
      /// missing from the returned message.
      /// </summary>
      public override ProtocGetSvrDataResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetSvrDataResp) {
          return MergeFrom((ProtocGetSvrDataResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Same field-wise merge as the request, over nine fields. DataBuf is assigned the same
      /// ByteString reference that other holds.
      /// </summary>
      public override Builder MergeFrom(ProtocGetSvrDataResp other) {
        if (other == global::MISC.ProtocGetSvrDataResp.DefaultInstance) return this;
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
        if (other.HasFileName) {
          FileName = other.FileName;
        }
        if (other.HasStartPos) {
          StartPos = other.StartPos;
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
      /// Same loop as the request reader, with one case for each of the nine known tags.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetSvrDataRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetSvrDataRespFieldTags[field_ordinal];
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
          // 42 is field 5 as length-delimited. A request's FileName tag 34 read here would be
          // field 4 as length-delimited, which matches no case and lands among the unknown fields.
          case 42: {
            result.hasFileName = input.ReadString(ref result.fileName_);
            break;
          }
          // 48 is field 6 as a varint, read as unsigned 64-bit.
          case 48: {
            result.hasStartPos = input.ReadUInt64(ref result.startPos_);
            break;
          }
          case 56: {
            result.hasEndFlag = input.ReadInt32(ref result.endFlag_);
            break;
          }
          case 64: {
            result.hasCRC32 = input.ReadUInt32(ref result.cRC32_);
            break;
          }
          // 74 is field 9 as length-delimited; ReadBytes stores the payload as a ByteString.
          case 74: {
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
      
      public bool HasFileName {
        get { return result.hasFileName; }
      }
      public string FileName {
        get { return result.FileName; }
        set { SetFileName(value); }
      }
      public Builder SetFileName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFileName = true;
        result.fileName_ = value;
        return this;
      }
      public Builder ClearFileName() {
        PrepareBuilder();
        result.hasFileName = false;
        result.fileName_ = "";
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
      /// <summary>
      /// Any ulong is accepted, including 0, which still counts as present once set.
      /// </summary>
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
      /// Null is rejected before the copy. ByteString.Empty is accepted and is written as a
      /// zero-length field: a tag byte plus a zero length byte.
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
        result.dataBuf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the same MISC.Proto.ProtocGetSvrData descriptor class as the request, so both
    /// messages depend on one shared initialization.
    /// </summary>
    static ProtocGetSvrDataResp() {
      object.ReferenceEquals(global::MISC.Proto.ProtocGetSvrData.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
