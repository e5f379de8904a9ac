/*
 * Defines two protocol buffer messages, ProtocSetDevInfo and ProtocSetDevInfoResp, each an
 * immutable message paired with a mutable Builder. A Builder first shares a read-only instance and
 * copies it into a private one on the first change. BuildPartial returns that instance and marks
 * it read-only again, so later edits copy first. Parsing goes through the Builder's stream
 * MergeFrom, which routes each wire tag to a field or keeps it as an unknown field; BuildParsed
 * then checks the required fields. Both classes take their descriptors from static fields of
 * BTSCS.Proto.ProtocSetDevInfo, which their static constructors force to load.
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
  public sealed partial class ProtocSetDevInfo : pb::GeneratedMessage<ProtocSetDevInfo, ProtocSetDevInfo.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private so instances come only from DefaultInstance or a Builder.
    /// </summary>
    private ProtocSetDevInfo() { }
    /// <summary>
    /// A shared empty instance with no field set; builders start from it and MergeFrom skips it by
    /// reference.
    /// </summary>
    private static readonly ProtocSetDevInfo defaultInstance = new ProtocSetDevInfo().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order ("DevID" sorts before "DevType" because 'I' &lt; 'T') because
    /// MergeFrom binary-searches it; reordering would break name lookup.
    /// </summary>
    private static readonly string[] _protocSetDevInfoFieldNames = new string[] { "DevID", "DevType", "Remark", "UnitID" };
    /// <summary>
    /// Parallel to the names: tag = field number &lt;&lt; 3 | wire type, so DevID 2 gives 16,
    /// DevType 1 gives 8, UnitID 3 gives 24, and string Remark 4 with wire type 2 gives 34.
    /// </summary>
    private static readonly uint[] _protocSetDevInfoFieldTags = new uint[] { 16, 8, 34, 24 };
    public static ProtocSetDevInfo DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetDevInfo DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetDevInfo ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetDevInfo.internal__static_BTSCS_ProtocSetDevInfo__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetDevInfo, ProtocSetDevInfo.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetDevInfo.internal__static_BTSCS_ProtocSetDevInfo__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// The only member of this enum; nothing in this file reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 224,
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
    /// <summary>
    /// Explicit zero matches what ClearUnitID restores, so an unset UnitID reads as 0.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int RemarkFieldNumber = 4;
    private bool hasRemark;
    /// <summary>
    /// Starts as an empty string so Remark never returns null, even when HasRemark is false.
    /// </summary>
    private string remark_ = "";
    public bool HasRemark {
      get { return hasRemark; }
    }
    public string Remark {
      get { return remark_; }
    }
    
    /// <summary>
    /// Only DevType and DevID are required; UnitID and Remark may be absent and the message is
    /// still complete.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order 1 to 4, with names taken by index from the sorted
    /// array (DevType is index 1, DevID index 0), then any unknown fields kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the return value is not needed here.
      CalcSerializedSize();
      string[] field_names = _protocSetDevInfoFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasRemark) {
        output.WriteString(4, field_names[2], Remark);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; once set, the cached value is reused, which relies on the
    /// instance no longer changing after it is built.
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
    /// Sums the tag-plus-value size of each present field; for example DevType 5 alone takes 1 tag
    /// byte plus 1 varint byte, so 2.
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
      if (hasRemark) {
        size += pb::CodedOutputStream.ComputeStringSize(4, Remark);
      }
      // Unknown fields count toward the size because WriteTo emits them too.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocSetDevInfo ParseFrom(pb::ByteString data) {
      // Each ParseFrom overload merges the input into a fresh Builder; BuildParsed rejects the
      // result when DevType or DevID was never read.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetDevInfo ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetDevInfo ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetDevInfo ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetDevInfo ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetDevInfo ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a length prefix, so several messages can follow one another
    /// on one stream.
    /// </summary>
    public static ProtocSetDevInfo ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetDevInfo ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetDevInfo ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetDevInfo ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; it stays unchanged because the builder stops writing to it once
    /// resultIsReadOnly is set.
    /// </summary>
    private ProtocSetDevInfo MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder shares this instance without copying; the copy happens only when the builder is
    /// first changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetDevInfo prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetDevInfo, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder points at the shared DefaultInstance and marks it read-only, so no
      /// allocation happens until a setter runs.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetDevInfo cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with a built message or DefaultInstance and so must not be
      /// written to.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocSetDevInfo result;
      
      /// <summary>
      /// Copy-on-write step called by every mutator: it swaps in a fresh instance and copies the
      /// old values into it.
      /// </summary>
      private ProtocSetDevInfo PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetDevInfo original = result;
          result = new ProtocSetDevInfo();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // again and would otherwise recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Reading this makes the result writable, because base-class code may change the message it
      /// returns.
      /// </summary>
      protected override ProtocSetDevInfo MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at DefaultInstance, with no per-field clearing.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared safely; a writable one is copied through MergeFrom so the
      /// two builders do not alias the same mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetDevInfo.Descriptor; }
      }
      
      public override ProtocSetDevInfo DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetDevInfo.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result read-only and returns it without checking required fields; a later setter
      /// on this builder copies first, so the returned message is not changed.
      /// </summary>
      public override ProtocSetDevInfo BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type fall back to the base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetDevInfo) {
          return MergeFrom((ProtocSetDevInfo) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocSetDevInfo other) {
        // The reference check skips DefaultInstance, since it has no fields to copy.
        if (other == global::BTSCS.ProtocSetDevInfo.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite the builder; for example, a builder with DevID 5
        // merged with a message holding only DevType 3 ends with DevType 3 and DevID 5.
        if (other.HasDevType) {
          DevType = other.DevType;
        }
        if (other.HasDevID) {
          DevID = other.DevID;
        }
        if (other.HasUnitID) {
          UnitID = other.UnitID;
        }
        if (other.HasRemark) {
          Remark = other.Remark;
        }
        // Unknown fields from other are combined with the builder's own rather than replacing
        // them.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input, filling result directly and collecting
      /// unrecognised fields in a lazily created unknown-field builder.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a field name comes from an input stream that reports fields by
          // name; the name is mapped to its wire tag through the sorted name array.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetDevInfoFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetDevInfoFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name not in the array is kept as an unknown field and the loop moves to the next
              // tag.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag with no name is not a valid field, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an enclosing
              // one; collected unknown fields are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognised tag is kept rather than dropped, so WriteTo can write it
              // back out.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 writes the value through the ref and its return value becomes the presence
            // flag; if a field appears twice, the last value wins.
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
            // Length-delimited string read for tag 34, Remark's field 4 with wire type 2.
            result.hasRemark = input.ReadString(ref result.remark_);
            break;
          }
          }
        }
      
        // Unknown fields are attached only if at least one was met, so a clean parse leaves
        // UnknownFields as it was.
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
      /// Each setter calls PrepareBuilder first so a shared or already built instance is never
      /// changed in place.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the flag and the value, so the field is neither written nor counted
      /// in the size.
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
      
      public bool HasRemark {
        get { return result.hasRemark; }
      }
      public string Remark {
        get { return result.Remark; }
        set { SetRemark(value); }
      }
      public Builder SetRemark(string value) {
        // A null Remark is rejected before the builder is touched, so a failed call leaves the
        // builder unchanged.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRemark = true;
        result.remark_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty-string default rather than null, keeping Remark non-null.
      /// </summary>
      public Builder ClearRemark() {
        PrepareBuilder();
        result.hasRemark = false;
        result.remark_ = "";
        return this;
      }
      
    }
    /// <summary>
    /// The discarded ReferenceEquals call only reads the descriptor property so that its holder's
    /// static constructor runs before this type is used.
    /// </summary>
    static ProtocSetDevInfo() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetDevInfo.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSetDevInfoResp : pb::GeneratedMessage<ProtocSetDevInfoResp, ProtocSetDevInfoResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Response message with the same builder and copy-on-write scheme as ProtocSetDevInfo, but
    /// with Result in place of Remark.
    /// </summary>
    private ProtocSetDevInfoResp() { }
    private static readonly ProtocSetDevInfoResp defaultInstance = new ProtocSetDevInfoResp().MakeReadOnly();
    /// <summary>
    /// Sorted ordinally for the binary search; "Result" falls between "DevType" and "UnitID".
    /// </summary>
    private static readonly string[] _protocSetDevInfoRespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// Result is field 4 stored as a varint, so its tag is 4 &lt;&lt; 3 = 32, not the 34 used by
    /// the string Remark.
    /// </summary>
    private static readonly uint[] _protocSetDevInfoRespFieldTags = new uint[] { 16, 8, 32, 24 };
    public static ProtocSetDevInfoResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetDevInfoResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetDevInfoResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetDevInfo.internal__static_BTSCS_ProtocSetDevInfoResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetDevInfoResp, ProtocSetDevInfoResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetDevInfo.internal__static_BTSCS_ProtocSetDevInfoResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// The only member of this enum, with a different value from the request's; nothing in this
      /// file reads it.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 32992,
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
    /// Result is required here alongside DevType and DevID, so a response parsed without it fails
    /// in BuildParsed.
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
    /// Writes the four int32 fields in field-number order using name indices from the sorted array
    /// (Result is index 2), then unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSetDevInfoRespFieldNames;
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
    /// Same -1 sentinel cache as the request; the value is valid only because a built response is
    /// not changed again.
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
    /// Four optional varint terms plus unknown fields; a negative int32 such as Result -1 is
    /// encoded as ten varint bytes, which makes that term 11.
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
    public static ProtocSetDevInfoResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetDevInfoResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetDevInfoResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetDevInfoResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetDevInfoResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetDevInfoResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetDevInfoResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetDevInfoResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetDevInfoResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetDevInfoResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocSetDevInfoResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetDevInfoResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetDevInfoResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetDevInfoResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSetDevInfoResp result;
      
      /// <summary>
      /// Clearing the read-only flag before MergeFrom(original) prevents MergeFrom's own
      /// PrepareBuilder call from recursing.
      /// </summary>
      private ProtocSetDevInfoResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetDevInfoResp original = result;
          result = new ProtocSetDevInfoResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetDevInfoResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A writable result is copied so the clone and this builder never share a mutable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetDevInfoResp.Descriptor; }
      }
      
      public override ProtocSetDevInfoResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetDevInfoResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Checks no required fields; only BuildParsed rejects a response missing DevType, DevID or
      /// Result.
      /// </summary>
      public override ProtocSetDevInfoResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetDevInfoResp) {
          return MergeFrom((ProtocSetDevInfoResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields present on other, so values already set on this builder survive
      /// when other leaves them unset.
      /// </summary>
      public override Builder MergeFrom(ProtocSetDevInfoResp other) {
        if (other == global::BTSCS.ProtocSetDevInfoResp.DefaultInstance) return this;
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
      /// Same tag loop as the request: named fields map through the sorted array, end-group tags
      /// return early and unrecognised tags are kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named zero tag is turned into its wire tag; a name not in the array goes to unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetDevInfoRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetDevInfoRespFieldTags[field_ordinal];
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
              // Returning here leaves the rest of the input to the caller that opened the group.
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
          // Tag 32 carries Result; a repeated occurrence overwrites the earlier value.
          case 32: {
            result.hasResult = input.ReadInt32(ref result.result_);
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
      /// Goes through PrepareBuilder so a response already returned by BuildPartial keeps its old
      /// Result.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Resets Result to 0 and drops its flag, which makes IsInitialized false again.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Touches the shared descriptor holder so that its static constructor has filled the
    /// response's descriptor and accessor table before first use.
    /// </summary>
    static ProtocSetDevInfoResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetDevInfo.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
