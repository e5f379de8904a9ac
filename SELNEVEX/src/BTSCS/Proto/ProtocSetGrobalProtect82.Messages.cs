/*
 * Defines two protocol-buffer message types, ProtocSetGrobalProtect82 and
 * ProtocSetGrobalProtect82Resp. The first carries DevType, DevID, an optional UnitID and a DataBuf
 * byte payload; the second carries the same ids plus an int Result. Callers cannot change a
 * message, so every change goes through its nested Builder. A Builder shares a read-only instance
 * until its first change, when PrepareBuilder copies it. Parsing runs ParseFrom, then
 * Builder.MergeFrom over the stream, then BuildParsed. Writing runs WriteTo, which first memoizes
 * the byte size. Both types read their descriptor and accessor table from static fields of
 * BTSCS.Proto.ProtocSetGrobalProtect82, which each static constructor forces to initialize.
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
  public sealed partial class ProtocSetGrobalProtect82 : pb::GeneratedMessage<ProtocSetGrobalProtect82, ProtocSetGrobalProtect82.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// The constructor is private, so instances come only from DefaultInstance and from builders.
    /// </summary>
    private ProtocSetGrobalProtect82() { }
    /// <summary>
    /// This shared empty instance has no fields set. Builders start from it and MergeFrom treats it
    /// as a source with nothing to copy, so nothing may write to it; MakeReadOnly only returns the
    /// same object.
    /// </summary>
    private static readonly ProtocSetGrobalProtect82 defaultInstance = new ProtocSetGrobalProtect82().MakeReadOnly();
    /// <summary>
    /// The names are kept in ordinal sorted order because MergeFrom binary-searches them. The name
    /// at each index pairs with the tag at the same index in the next array, so the two arrays must
    /// change together.
    /// </summary>
    private static readonly string[] _protocSetGrobalProtect82FieldNames = new string[] { "DataBuf", "DevID", "DevType", "UnitID" };
    /// <summary>
    /// A tag is the field number times 8 plus the wire type. DataBuf is field 4, length-delimited
    /// (type 2), so 4*8+2 = 34; DevType is 1*8+0 = 8, DevID 16 and UnitID 24.
    /// </summary>
    private static readonly uint[] _protocSetGrobalProtect82FieldTags = new uint[] { 34, 16, 8, 24 };
    public static ProtocSetGrobalProtect82 DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Returns the same shared instance, so the library can get an empty message of this type
    /// without knowing the concrete class.
    /// </summary>
    public override ProtocSetGrobalProtect82 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetGrobalProtect82 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Read from a static field that is assigned while BTSCS.Proto.ProtocSetGrobalProtect82
    /// initializes; the static constructor at the end of this class makes sure that has happened.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetGrobalProtect82.internal__static_BTSCS_ProtocSetGrobalProtect82__Descriptor; }
    }
    
    /// <summary>
    /// The library uses this table for reflection-style access to fields by name.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetGrobalProtect82, ProtocSetGrobalProtect82.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetGrobalProtect82.internal__static_BTSCS_ProtocSetGrobalProtect82__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 215,
      }

    }
    #endregion
    
    public const int DevTypeFieldNumber = 1;
    /// <summary>
    /// Each field keeps a has-flag next to its value, so a value of 0 can be told apart from a
    /// field that was never set.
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
    /// UnitID is optional: IsInitialized does not require it, and it reads as 0 when absent.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int DataBufFieldNumber = 4;
    private bool hasDataBuf;
    /// <summary>
    /// DataBuf starts as the empty ByteString rather than null, so an unset message yields zero
    /// bytes; use HasDataBuf to tell the two cases apart.
    /// </summary>
    private pb::ByteString dataBuf_ = pb::ByteString.Empty;
    public bool HasDataBuf {
      get { return hasDataBuf; }
    }
    public pb::ByteString DataBuf {
      get { return dataBuf_; }
    }
    
    /// <summary>
    /// DevType, DevID and DataBuf must all be set for the message to count as initialized; UnitID
    /// is the only field that may be missing. Builder.IsInitialized forwards to this property.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasDataBuf) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the set fields in field-number order, each with its name for writers that use names,
    /// then any unknown fields kept from parsing. Unset fields are skipped entirely rather than
    /// written as zero.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before any field is written; the returned value is not needed
      // here.
      CalcSerializedSize();
      string[] field_names = _protocSetGrobalProtect82FieldNames;
      if (hasDevType) {
        // field_names is in sorted order, so DevType is at index 2, DevID at 1, UnitID at 3 and
        // DataBuf at 0.
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[3], UnitID);
      }
      if (hasDataBuf) {
        output.WriteBytes(4, field_names[0], DataBuf);
      }
      // Fields whose tags this type does not know were kept by MergeFrom and are written back, so
      // they survive a parse-and-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 means the size has not been computed. Any other value is returned as it is, so
    /// the size is computed once per instance.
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
    /// Adds the tag bytes and payload size of each set field. For example, DevType 5, DevID 2 and a
    /// 3-byte DataBuf give 2 + 2 + (1 tag + 1 length + 3) = 9 bytes. A negative Int32 takes 10
    /// payload bytes because it is sign-extended to a 64-bit varint.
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
      if (hasDataBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, DataBuf);
      }
      // Unknown fields are counted as well, matching what WriteTo emits.
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload starts a fresh builder, merges the input into it and finishes with
    /// BuildParsed. The overloads differ only in input type and in whether an extension registry is
    /// passed.
    /// </summary>
    public static ProtocSetGrobalProtect82 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants read a length prefix first and then parse only that many bytes, so
    /// several messages can be read one after another from a single stream.
    /// </summary>
    public static ProtocSetGrobalProtect82 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetGrobalProtect82 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetGrobalProtect82 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Fields cannot be changed through the public API, so becoming read-only needs no work here.
    /// The builder's resultIsReadOnly flag is what stops later writes to a built instance.
    /// </summary>
    private ProtocSetGrobalProtect82 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder wraps this instance without copying it; the builder copies it on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetGrobalProtect82 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetGrobalProtect82, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// A new builder points at the shared DefaultInstance and marks it read-only, so nothing is
      /// allocated until a setter or MergeFrom calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message in the same way; it is copied on the builder's first change and
      /// is never modified itself.
      /// </summary>
      internal Builder(ProtocSetGrobalProtect82 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared with others: DefaultInstance, a prototype or an already
      /// built message. Every method that changes result calls PrepareBuilder first to clear this
      /// flag.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocSetGrobalProtect82 result;
      
      /// <summary>
      /// This is the copy-on-write step: when result is shared, it swaps in a new private message
      /// and copies the old one into it. For example, after CreateBuilder(msg).SetDevID(7), msg
      /// keeps its old DevID and only the copy holds 7.
      /// </summary>
      private ProtocSetGrobalProtect82 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetGrobalProtect82 original = result;
          result = new ProtocSetGrobalProtect82();
          // The flag is cleared before MergeFrom runs because MergeFrom and the setters it calls
          // invoke PrepareBuilder again; with the flag still set, that would recurse without end.
          resultIsReadOnly = false;
          // When original is DefaultInstance, MergeFrom returns at once and the new message stays
          // empty.
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// The builder is initialized exactly when its current message would be, so Build fails under
      /// the same conditions.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The library reaches the message through this property, so the message is made private
      /// first.
      /// </summary>
      protected override ProtocSetGrobalProtect82 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at DefaultInstance instead of clearing fields one by one, so any
      /// message already built from this builder is left untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A private one is copied into a new builder, so
      /// the two builders never write to the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocSetGrobalProtect82.Descriptor; }
      }
      
      public override ProtocSetGrobalProtect82 DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetGrobalProtect82.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it shared, so later setters on this builder work on a copy and
      /// leave the returned message alone. It does not check IsInitialized, so the message may lack
      /// required fields.
      /// </summary>
      public override ProtocSetGrobalProtect82 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A message of this exact type takes the field-by-field path below; any other message is
      /// passed to the base class.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetGrobalProtect82) {
          return MergeFrom((ProtocSetGrobalProtect82) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ProtocSetGrobalProtect82 other) {
        // Merging the empty default does nothing; the check compares references. Otherwise each
        // field set in other overwrites the one here, fields not set in other are kept, and
        // unknown fields are combined. Assigning through the properties sends each value through
        // its setter, so DataBuf is checked for null.
        if (other == global::BTSCS.ProtocSetGrobalProtect82.DefaultInstance) return this;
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
      /// Reads tag and value pairs until the stream ends or an end-group tag appears. Known fields
      /// go straight into result, which PrepareBuilder has already made private. If a field appears
      /// twice, the later value overwrites the earlier one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // The unknown-field builder is created only when the first unknown tag appears. It starts
        // from the current unknown fields, so earlier ones are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the reader identified the field by name. The name is
          // mapped to its tag through the sorted arrays, for example "DevID" is found at index 1
          // and becomes tag 16; names not found are stored as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetGrobalProtect82FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetGrobalProtect82FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A plain zero tag is not a valid field, so the parse stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside another
              // message. Unknown fields gathered so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other unrecognised tag, including a known field number with an unexpected wire
              // type, is kept as an unknown field instead of being dropped.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          // Tag 8 is field 1 as a varint. ReadInt32 writes the value into the field, and the bool
          // it returns becomes the has-flag.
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
          // Tag 34 is field 4 with wire type 2 (length-delimited) and is read as a ByteString.
          case 34: {
            result.hasDataBuf = input.ReadBytes(ref result.dataBuf_);
            break;
          }
          }
        }
      
        // The builder's unknown fields are replaced only if something unknown was actually read.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// The Has properties read the flags directly, so they do not trigger a copy.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Every setter first makes result private, then sets the has-flag and the value together.
      /// The matching Clear method resets the flag and restores the default value, 0 or the empty
      /// ByteString.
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
      
      public bool HasDataBuf {
        get { return result.hasDataBuf; }
      }
      public pb::ByteString DataBuf {
        get { return result.DataBuf; }
        set { SetDataBuf(value); }
      }
      public Builder SetDataBuf(pb::ByteString value) {
        // Null is rejected before PrepareBuilder runs, so a failed call leaves the builder as it
        // was.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDataBuf = true;
        result.dataBuf_ = value;
        return this;
      }
      /// <summary>
      /// After ClearDataBuf the message is no longer initialized, because DataBuf is required.
      /// </summary>
      public Builder ClearDataBuf() {
        PrepareBuilder();
        result.hasDataBuf = false;
        result.dataBuf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reading the Descriptor property forces BTSCS.Proto.ProtocSetGrobalProtect82 to run its
    /// static initialization, so the descriptor and accessor table fields are assigned before this
    /// class uses them. The result of the comparison is discarded.
    /// </summary>
    static ProtocSetGrobalProtect82() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetGrobalProtect82.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocSetGrobalProtect82Resp : pb::GeneratedMessage<ProtocSetGrobalProtect82Resp, ProtocSetGrobalProtect82Resp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Works the same way as ProtocSetGrobalProtect82, except that field 4 is an int Result instead
    /// of a byte payload.
    /// </summary>
    private ProtocSetGrobalProtect82Resp() { }
    private static readonly ProtocSetGrobalProtect82Resp defaultInstance = new ProtocSetGrobalProtect82Resp().MakeReadOnly();
    private static readonly string[] _protocSetGrobalProtect82RespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// These tags pair with the sorted names above. Result is field 4 as a varint, so its tag is
    /// 4*8+0 = 32 rather than the 34 that DataBuf uses.
    /// </summary>
    private static readonly uint[] _protocSetGrobalProtect82RespFieldTags = new uint[] { 16, 8, 32, 24 };
    public static ProtocSetGrobalProtect82Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocSetGrobalProtect82Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocSetGrobalProtect82Resp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocSetGrobalProtect82.internal__static_BTSCS_ProtocSetGrobalProtect82Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocSetGrobalProtect82Resp, ProtocSetGrobalProtect82Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocSetGrobalProtect82.internal__static_BTSCS_ProtocSetGrobalProtect82Resp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 32983,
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
    /// <summary>
    /// Result is required. Like the other ints it reads 0 when unset, so check HasResult to tell a
    /// zero result from a missing one.
    /// </summary>
    private bool hasResult;
    private int result_;
    public bool HasResult {
      get { return hasResult; }
    }
    public int Result {
      get { return result_; }
    }
    
    /// <summary>
    /// Requires DevType, DevID and Result; UnitID may be absent.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocSetGrobalProtect82RespFieldNames;
      if (hasDevType) {
        // With the names in sorted order, DevType is at index 1, DevID at 0, UnitID at 3 and
        // Result at 2.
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
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// For example, with DevType 3, DevID 1 and Result 0 set and UnitID unset, each field takes 1
    /// tag byte plus 1 value byte, so the size is 6 bytes. A Result of -1 on its own would take 1 +
    /// 10 bytes.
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
    public static ProtocSetGrobalProtect82Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocSetGrobalProtect82Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocSetGrobalProtect82Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocSetGrobalProtect82Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocSetGrobalProtect82Resp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocSetGrobalProtect82Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocSetGrobalProtect82Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocSetGrobalProtect82Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocSetGrobalProtect82Resp result;
      
      /// <summary>
      /// This is the same copy-on-write step as in the other builder: the flag is cleared before
      /// the copy so that the nested PrepareBuilder calls do not recurse.
      /// </summary>
      private ProtocSetGrobalProtect82Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocSetGrobalProtect82Resp original = result;
          result = new ProtocSetGrobalProtect82Resp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocSetGrobalProtect82Resp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocSetGrobalProtect82Resp.Descriptor; }
      }
      
      public override ProtocSetGrobalProtect82Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocSetGrobalProtect82Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so this builder's next change makes a copy
      /// instead of altering the returned message.
      /// </summary>
      public override ProtocSetGrobalProtect82Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocSetGrobalProtect82Resp) {
          return MergeFrom((ProtocSetGrobalProtect82Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Field-by-field merge: a Result set in other replaces the current one, even when that
      /// Result is 0.
      /// </summary>
      public override Builder MergeFrom(ProtocSetGrobalProtect82Resp other) {
        if (other == global::BTSCS.ProtocSetGrobalProtect82Resp.DefaultInstance) return this;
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
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-based input is mapped to a tag before the switch; for example, "Result" is found
          // at index 2 and becomes tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocSetGrobalProtect82RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocSetGrobalProtect82RespFieldTags[field_ordinal];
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
          // Tag 32 is field 4 as a varint.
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
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing Result makes the message uninitialized again, because Result is required.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Like ProtocSetGrobalProtect82's static constructor, this forces
    /// BTSCS.Proto.ProtocSetGrobalProtect82 to initialize before Descriptor or
    /// InternalFieldAccessors is read.
    /// </summary>
    static ProtocSetGrobalProtect82Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocSetGrobalProtect82.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
