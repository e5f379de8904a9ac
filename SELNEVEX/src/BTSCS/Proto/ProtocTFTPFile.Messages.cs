/*
 * Defines two protocol buffer message types. The request carries DevType, DevID, optional UnitID,
 * Type, optional FileName bytes and optional Port. The response carries DevType, DevID, optional
 * UnitID, Result and Type. Each message pairs with a nested Builder: callers create a builder, set
 * fields, then build. ParseFrom takes the same path, creating a builder, merging input tag by tag
 * and building. Writing emits the present fields in field-number order followed by any unknown
 * fields kept from parsing, and caches the byte size it computes. Both types take their
 * descriptors and accessor tables from a separate holder class, which their static constructors
 * touch first.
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
  public sealed partial class ProtocTFTPFile : pb::GeneratedMessage<ProtocTFTPFile, ProtocTFTPFile.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the static default or from a Builder's PrepareBuilder.
    /// </summary>
    private ProtocTFTPFile() { }
    /// <summary>
    /// Shared empty message: every has-flag false, ints 0, FileName ByteString.Empty. Builders
    /// start out pointing at it and MergeFrom skips it by reference. It must never be written to,
    /// which is why a builder copies it before any write.
    /// </summary>
    private static readonly ProtocTFTPFile defaultInstance = new ProtocTFTPFile().MakeReadOnly();
    /// <summary>
    /// Names are sorted in ordinal order, as Array.BinarySearch in the parser requires. The name at
    /// index i pairs with the tag at the same index of _protocTFTPFileFieldTags, so a new field
    /// needs both entries inserted at the same sorted position.
    /// </summary>
    private static readonly string[] _protocTFTPFileFieldNames = new string[] { "DevID", "DevType", "FileName", "Port", "Type", "UnitID" };
    /// <summary>
    /// A tag is the field number shifted left three bits, ORed with the wire type. DevID is field 2
    /// varint, (2&lt;&lt;3)|0 = 16; FileName is field 5 length-delimited, (5&lt;&lt;3)|2 = 42.
    /// </summary>
    private static readonly uint[] _protocTFTPFileFieldTags = new uint[] { 16, 8, 42, 48, 32, 24 };
    public static ProtocTFTPFile DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocTFTPFile DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocTFTPFile ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor and accessor table live in the holder class BTSCS.Proto.ProtocTFTPFile, not
      // in this message class of the same name.
      get { return global::BTSCS.Proto.ProtocTFTPFile.internal__static_BTSCS_ProtocTFTPFile__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocTFTPFile, ProtocTFTPFile.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocTFTPFile.internal__static_BTSCS_ProtocTFTPFile__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 229,
      }

    }
    #endregion
    
    /// <summary>
    /// Each field keeps a has-flag beside its value. The flag, not the value, decides whether the
    /// field is written, sized and merged, so a DevType explicitly set to 0 still goes on the wire.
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
    /// Reading UnitID while HasUnitID is false gives 0; check HasUnitID to tell an absent field
    /// from a zero.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int TypeFieldNumber = 4;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    public const int FileNameFieldNumber = 5;
    private bool hasFileName;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so FileName never returns null even when the
    /// field is absent.
    /// </summary>
    private pb::ByteString fileName_ = pb::ByteString.Empty;
    public bool HasFileName {
      get { return hasFileName; }
    }
    public pb::ByteString FileName {
      get { return fileName_; }
    }
    
    public const int PortFieldNumber = 6;
    private bool hasPort;
    private int port_ = 0;
    public bool HasPort {
      get { return hasPort; }
    }
    public int Port {
      get { return port_; }
    }
    
    /// <summary>
    /// DevType, DevID and Type are required; UnitID, FileName and Port may be absent. For example,
    /// a message holding only DevID and Type reports false here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in ascending field number, each with the name found at its sorted index
    /// (DevType is index 1, DevID index 0). Any unknown fields kept from parsing are appended
    /// unchanged at the end.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before the writes; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _protocTFTPFileFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[5], UnitID);
      }
      if (hasType) {
        output.WriteInt32(4, field_names[4], Type);
      }
      if (hasFileName) {
        output.WriteBytes(5, field_names[2], FileName);
      }
      if (hasPort) {
        output.WriteInt32(6, field_names[3], Port);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means not yet computed, since any real size is at least 0. Nothing in this
    /// class resets the cache once it is set.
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
    /// Sums tag bytes plus payload bytes for each present field. Example: DevType 5 gives 1 tag
    /// byte plus 1 varint byte = 2; DevID 300 gives 1 + 2 = 3; a 10-byte FileName gives 1 tag + 1
    /// length + 10 = 12. The total is 17 before unknown fields. A negative int32 takes 10 varint
    /// bytes.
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, Type);
      }
      if (hasFileName) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, FileName);
      }
      if (hasPort) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, Port);
      }
      // Unknown fields are counted because WriteTo re-emits them.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload starts a fresh builder, merges the whole input and finishes with
    /// BuildParsed. The returned message therefore reflects only that input.
    /// </summary>
    public static ProtocTFTPFile ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocTFTPFile ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocTFTPFile ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocTFTPFile ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocTFTPFile ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocTFTPFile ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix and then only that many bytes, so several messages
    /// can sit back to back in one stream.
    /// </summary>
    public static ProtocTFTPFile ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocTFTPFile ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocTFTPFile ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocTFTPFile ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance without changing it. Read-only status is tracked by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocTFTPFile MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first write, so ToBuilder allocates no copy up
    /// front and never changes this instance.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocTFTPFile prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocTFTPFile, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default and marks it read-only, so nothing is allocated until the
      /// first setter or merge.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocTFTPFile cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared: the default, a prototype, or a message already returned by
      /// BuildPartial. Any write must first pass through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocTFTPFile result;
      
      /// <summary>
      /// Copy on write: swaps the shared result for a new private instance and copies the old
      /// fields in with MergeFrom. The flag is cleared before that merge because MergeFrom and its
      /// setters call PrepareBuilder again. With the flag still true, each of those calls would
      /// allocate again and recurse without end. When the original is the default instance,
      /// MergeFrom returns at once and the new instance stays empty.
      /// </summary>
      private ProtocTFTPFile PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocTFTPFile original = result;
          result = new ProtocTFTPFile();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocTFTPFile MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current instance rather than zeroing its fields, so a message already built from
      /// this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied field by field, so the
      /// two builders never write into one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocTFTPFile.Descriptor; }
      }
      
      public override ProtocTFTPFile DefaultInstanceForType {
        get { return global::BTSCS.ProtocTFTPFile.DefaultInstance; }
      }
      
      /// <summary>
      /// Afterwards the builder treats result as shared, so a later setter copies it first and the
      /// returned message keeps its values. Two calls with no write between them return the same
      /// instance. Required fields are not checked here.
      /// </summary>
      public override ProtocTFTPFile BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Only an exact ProtocTFTPFile takes the typed path; any other message is handed to the base
      /// class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocTFTPFile) {
          return MergeFrom((ProtocTFTPFile) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields other has set, overwriting the same fields here; fields other lacks
      /// keep their current values. Example: this has DevID 3 and Port 9, other has only DevID 7,
      /// so the result has DevID 7 and Port 9. The default is skipped by reference, while an empty
      /// but distinct instance still runs through and merges its unknown fields.
      /// </summary>
      public override Builder MergeFrom(ProtocTFTPFile other) {
        if (other == global::BTSCS.ProtocTFTPFile.DefaultInstance) return this;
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
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasFileName) {
          FileName = other.FileName;
        }
        if (other.HasPort) {
          Port = other.Port;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end of input, storing each known field straight into
      /// result. A field seen twice keeps the last value. Unknown tags are gathered in a builder
      /// seeded with the existing unknown fields, so earlier ones survive, and the set is assigned
      /// back once at the end.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input identifies fields by name. The name
          // is looked up in the sorted name table and turned into its tag, so "Port" maps to index
          // 3 and tag 48.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocTFTPFileFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocTFTPFileFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Names not in the table become unknown fields and skip the switch below.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is not a valid field and aborts the parse with an
              // exception. Fields read before it remain in result.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early when it is being read as a group inside
              // another message. Unknown fields gathered so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Any other unrecognised tag is kept as an unknown field rather than dropped. This
              // includes a known field number sent with a different wire type, such as tag 10 for
              // field 1.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // ReadInt32 reports whether it read a value, and that result becomes the has-flag.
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
            result.hasType = input.ReadInt32(ref result.type_);
            break;
          }
          case 42: {
            // The ByteString read here replaces any earlier FileName rather than appending to it.
            result.hasFileName = input.ReadBytes(ref result.fileName_);
            break;
          }
          case 48: {
            result.hasPort = input.ReadInt32(ref result.port_);
            break;
          }
          }
        }
      
        // Unknown fields are assigned only if some were seen, so a parse without them leaves the
        // existing set untouched.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads result directly without PrepareBuilder, so querying a field never triggers the copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first, so the write lands in a private instance and
      /// never in the default or a message already built.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing restores the default value and unsets the flag, so the field is left out of
      /// WriteTo and the size.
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
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasFileName {
        get { return result.hasFileName; }
      }
      public pb::ByteString FileName {
        get { return result.FileName; }
        set { SetFileName(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged; use ClearFileName to remove the field. ByteString.Empty is accepted and marks
      /// the field present with zero length, costing 2 bytes on the wire: tag and length.
      /// </summary>
      public Builder SetFileName(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFileName = true;
        result.fileName_ = value;
        return this;
      }
      public Builder ClearFileName() {
        PrepareBuilder();
        result.hasFileName = false;
        result.fileName_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasPort {
        get { return result.hasPort; }
      }
      public int Port {
        get { return result.Port; }
        set { SetPort(value); }
      }
      public Builder SetPort(int value) {
        PrepareBuilder();
        result.hasPort = true;
        result.port_ = value;
        return this;
      }
      public Builder ClearPort() {
        PrepareBuilder();
        result.hasPort = false;
        result.port_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the holder's Descriptor runs that class's static setup before this type is used; the
    /// comparison result is discarded.
    /// </summary>
    static ProtocTFTPFile() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocTFTPFile.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocTFTPFileResp : pb::GeneratedMessage<ProtocTFTPFileResp, ProtocTFTPFileResp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Private, so instances come only from the static default or from this type's Builder.
    /// </summary>
    private ProtocTFTPFileResp() { }
    private static readonly ProtocTFTPFileResp defaultInstance = new ProtocTFTPFileResp().MakeReadOnly();
    /// <summary>
    /// Sorted for BinarySearch and paired by index with the tags below. "Result" at index 2 is
    /// field 4, tag (4&lt;&lt;3)|0 = 32; "Type" at index 3 is field 5, tag 40.
    /// </summary>
    private static readonly string[] _protocTFTPFileRespFieldNames = new string[] { "DevID", "DevType", "Result", "Type", "UnitID" };
    private static readonly uint[] _protocTFTPFileRespFieldTags = new uint[] { 16, 8, 32, 40, 24 };
    public static ProtocTFTPFileResp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocTFTPFileResp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocTFTPFileResp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocTFTPFile.internal__static_BTSCS_ProtocTFTPFileResp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocTFTPFileResp, ProtocTFTPFileResp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocTFTPFile.internal__static_BTSCS_ProtocTFTPFileResp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32997,
      }

    }
    #endregion
    
    /// <summary>
    /// As in the request, each has-flag rather than the value decides whether the field is written,
    /// sized and merged.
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
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// Result takes field number 4, which the request uses for Type, and Type here is field 5.
    /// Request bytes parsed with this class would therefore put the request's Type into Result.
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
    
    public const int TypeFieldNumber = 5;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }
    
    /// <summary>
    /// Unlike the request, Result is also required, so DevType, DevID, Result and Type must all be
    /// set; only UnitID may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasType) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 5 in order, using each name's sorted index, then appends the kept unknown
    /// fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocTFTPFileRespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[2], Result);
      }
      if (hasType) {
        output.WriteInt32(5, field_names[3], Type);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means not yet computed; nothing in this class resets it once set.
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
    /// Example: DevType 1, DevID 2, Result 0 and Type 3 each take 1 tag byte and 1 value byte,
    /// giving 8. An absent UnitID adds nothing, while a negative value in any field takes 10 value
    /// bytes.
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
      if (hasType) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, Type);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static ProtocTFTPFileResp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocTFTPFileResp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocTFTPFileResp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocTFTPFileResp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocTFTPFileResp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocTFTPFileResp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocTFTPFileResp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocTFTPFileResp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocTFTPFileResp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocTFTPFileResp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; the builder's flag carries the read-only state.
    /// </summary>
    private ProtocTFTPFileResp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocTFTPFileResp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocTFTPFileResp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocTFTPFileResp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result is shared with the default, a prototype or a built message; writes must
      /// go through PrepareBuilder first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocTFTPFileResp result;
      
      /// <summary>
      /// Copy on write, as in the request builder. The flag is cleared before MergeFrom so the
      /// nested PrepareBuilder calls from MergeFrom and the setters do not copy again.
      /// </summary>
      private ProtocTFTPFileResp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocTFTPFileResp original = result;
          result = new ProtocTFTPFileResp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocTFTPFileResp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Replaces the instance instead of zeroing it, so messages already built keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A private result is copied so two builders never share a writable instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocTFTPFileResp.Descriptor; }
      }
      
      public override ProtocTFTPFileResp DefaultInstanceForType {
        get { return global::BTSCS.ProtocTFTPFileResp.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared, so later setters copy it and the returned message keeps its values.
      /// Required fields are not checked here.
      /// </summary>
      public override ProtocTFTPFileResp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocTFTPFileResp) {
          return MergeFrom((ProtocTFTPFileResp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only fields set in other overwrite this builder's fields; unset ones keep their values,
      /// and unknown fields are merged too. Example: this has Result 1 and UnitID 4, other has only
      /// Result 0, so the result has Result 0 and UnitID 4.
      /// </summary>
      public override Builder MergeFrom(ProtocTFTPFileResp other) {
        if (other == global::BTSCS.ProtocTFTPFileResp.DefaultInstance) return this;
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
        if (other.HasType) {
          Type = other.Type;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Same loop as the request parser, with Result at tag 32 and Type at tag 40. Tag 48, the
      /// request's Port, is not in this switch and lands in unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A named field is mapped through the sorted table, so "Result" finds index 2 and tag
          // 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocTFTPFileRespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocTFTPFileRespFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name aborts with an exception; fields read before it stay in
            // result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag stops reading early and saves the unknown fields gathered so far.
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
            // A repeated Result keeps the last value read.
            result.hasResult = input.ReadInt32(ref result.result_);
            break;
          }
          case 40: {
            result.hasType = input.ReadInt32(ref result.type_);
            break;
          }
          }
        }
      
        // Assigned only when unknown fields were seen, leaving the existing set otherwise.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Reads result without PrepareBuilder, so checking a flag never copies.
      /// </summary>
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
      /// PrepareBuilder first, so the write never reaches the default or a built message.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Restores 0 and unsets the flag, so the field is skipped by WriteTo and the size, and
      /// IsInitialized turns false.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Goes through the request's holder class, where the descriptors of both messages live; the
    /// comparison result is discarded.
    /// </summary>
    static ProtocTFTPFileResp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocTFTPFile.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
