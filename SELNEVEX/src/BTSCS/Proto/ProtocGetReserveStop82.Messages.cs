/*
 * Defines two protocol buffer message types for the Google.ProtocolBuffers runtime: a request with
 * five fields and a response with eight. Each has an immutable message class and a nested Builder.
 * Messages are made either through Builder setters or through ParseFrom, which runs
 * Builder.MergeFrom over the input and then BuildParsed. Output goes through WriteTo, which uses a
 * size cached in the message. A builder shares a read-only message until its first change and then
 * works on a private copy, so built messages are never altered. Descriptors and accessor tables
 * are read from static fields of the separate class BTSCS.Proto.ProtocGetReserveStop82.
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
  public sealed partial class ProtocGetReserveStop82 : pb::GeneratedMessage<ProtocGetReserveStop82, ProtocGetReserveStop82.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the static default and from builders; a fresh instance
    /// has every has-flag false and a size cache of -1.
    /// </summary>
    private ProtocGetReserveStop82() { }
    /// <summary>
    /// Shared empty message with every field unset. New builders start from it, and MergeFrom
    /// compares against it by reference to skip a merge that would change nothing.
    /// </summary>
    private static readonly ProtocGetReserveStop82 defaultInstance = new ProtocGetReserveStop82().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order, which Array.BinarySearch in MergeFrom requires. A new name
    /// must keep this order, and its tag must go at the same index in the tag array below.
    /// </summary>
    private static readonly string[] _protocGetReserveStop82FieldNames = new string[] { "ChannelID", "DevID", "DevType", "Guid", "UnitID" };
    /// <summary>
    /// Tags sit at the same index as their names and equal the field number shifted left three
    /// bits, ORed with the wire type. ChannelID is field 5 varint, so 5&lt;&lt;3|0 = 40; Guid is
    /// field 4 length-delimited, so 4&lt;&lt;3|2 = 34.
    /// </summary>
    private static readonly uint[] _protocGetReserveStop82FieldTags = new uint[] { 40, 16, 8, 34, 24 };
    public static ProtocGetReserveStop82 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetReserveStop82 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetReserveStop82 ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Reads the descriptor stored in BTSCS.Proto.ProtocGetReserveStop82, which is a different
    /// class from this one despite the shared name.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::BTSCS.Proto.ProtocGetReserveStop82.internal__static_BTSCS_ProtocGetReserveStop82__Descriptor; }
    }
    
    /// <summary>
    /// The generic GeneratedMessage base uses this table to reach fields by descriptor instead of
    /// through the typed properties below.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetReserveStop82, ProtocGetReserveStop82.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGetReserveStop82.internal__static_BTSCS_ProtocGetReserveStop82__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Holds a single constant that no code in this file reads.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 211,
      }

    }
    #endregion
    
    /// <summary>
    /// Each field has a number constant, a has-flag and a backing value. The flag, not the value,
    /// decides whether the field is written, so a field set to 0 is still serialized while an unset
    /// one is skipped.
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
    /// UnitID is optional because IsInitialized does not check it, so a message without it still
    /// builds and parses.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    public const int GuidFieldNumber = 4;
    private bool hasGuid;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so Guid never returns null even when HasGuid is
    /// false.
    /// </summary>
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int ChannelIDFieldNumber = 5;
    private bool hasChannelID;
    private int channelID_;
    public bool HasChannelID {
      get { return hasChannelID; }
    }
    public int ChannelID {
      get { return channelID_; }
    }
    
    /// <summary>
    /// True only when DevType, DevID, Guid and ChannelID are all set. BuildParsed depends on this
    /// check, so input missing any of the four fails to parse.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasGuid) return false;
        if (!hasChannelID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in ascending field-number order, then the preserved unknown
    /// fields. Data this type could not interpret on input is therefore passed through on output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the size cache before writing; the returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _protocGetReserveStop82FieldNames;
      if (hasDevType) {
        // field_names is indexed by sorted position, not by field number: DevType is field 1 but
        // sits at index 2.
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[4], UnitID);
      }
      if (hasGuid) {
        output.WriteBytes(4, field_names[3], Guid);
      }
      if (hasChannelID) {
        output.WriteInt32(5, field_names[0], ChannelID);
      }
      // Unknown fields collected during parsing are written last, after all known fields.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed, and a real size is never negative. Nothing in this
    /// class clears the cache. It stays correct only because a built message is not changed
    /// afterwards; builders copy before editing.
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
    /// Adds up the tag-plus-value size of each present field. Example: DevType 5, DevID 1, a
    /// 16-byte Guid, ChannelID 2 and no UnitID give 2 + 2 + (1 tag + 1 length + 16) + 2 = 24 bytes,
    /// plus any unknown fields. A negative int32 takes 11 bytes because it is sign-extended to a
    /// ten-byte varint.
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
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(4, Guid);
      }
      if (hasChannelID) {
        size += pb::CodedOutputStream.ComputeInt32Size(5, ChannelID);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path. It creates a fresh builder, runs MergeFrom
    /// over the whole input, then calls BuildParsed, which rejects a result whose IsInitialized is
    /// false.
    /// </summary>
    public static ProtocGetReserveStop82 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    /// <summary>
    /// The registry is passed down only to ParseUnknownField in the stream reader below.
    /// </summary>
    public static ProtocGetReserveStop82 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetReserveStop82 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetReserveStop82 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetReserveStop82 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetReserveStop82 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages can sit back
    /// to back in one stream. ParseFrom on a Stream reads to the end of the stream instead.
    /// </summary>
    public static ProtocGetReserveStop82 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetReserveStop82 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetReserveStop82 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetReserveStop82 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. Read-only status is tracked only by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private ProtocGetReserveStop82 MakeReadOnly() {
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts empty. ToBuilder and CreateBuilder(prototype) start from an existing
    /// message and copy it only at the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetReserveStop82 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetReserveStop82, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default and marks it read-only, so nothing is allocated until the
      /// first setter or merge calls PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message instead of copying it. The read-only flag makes the first change
      /// copy it, so the caller's message is never altered.
      /// </summary>
      internal Builder(ProtocGetReserveStop82 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// When true, result may be shared with other code and must be copied before any write. The
      /// shared message can be the default, a prototype, or a message already returned by
      /// BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocGetReserveStop82 result;
      
      /// <summary>
      /// Copy-on-write step that runs before every mutation. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder itself; clearing it first turns
      /// that inner call into a no-op instead of a recursion. For a builder started from the
      /// default, the merge returns at once because original is the default instance.
      /// </summary>
      private ProtocGetReserveStop82 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetReserveStop82 original = result;
          result = new ProtocGetReserveStop82();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Checks the message under construction without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base-class access to the message always goes through PrepareBuilder, so generic code that
      /// writes through this property gets a private copy first.
      /// </summary>
      protected override ProtocGetReserveStop82 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current message by pointing back at the shared default. No field-by-field reset
      /// is needed, and a message already built from this builder keeps its values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared with the clone because neither builder writes to it
      /// without copying first. A writable result is copied by merging, so later edits on either
      /// builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocGetReserveStop82.Descriptor; }
      }
      
      public override ProtocGetReserveStop82 DefaultInstanceForType {
        get { return global::BTSCS.ProtocGetReserveStop82.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking IsInitialized and marks it read-only for this
      /// builder. Any later setter on this builder copies first, so the returned message keeps its
      /// values; a second call returns the same instance.
      /// </summary>
      public override ProtocGetReserveStop82 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the field-by-field path below; any other IMessage goes to the
      /// base class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetReserveStop82) {
          return MergeFrom((ProtocGetReserveStop82) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Copies only the fields set on other, overwriting this builder's values for those fields
      /// and keeping the rest. Unknown fields are added to the existing ones. Values are assigned
      /// through the public properties, so the null check on Guid still applies.
      /// </summary>
      public override Builder MergeFrom(ProtocGetReserveStop82 other) {
        if (other == global::BTSCS.ProtocGetReserveStop82.DefaultInstance) return this;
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
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasChannelID) {
          ChannelID = other.ChannelID;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Passes the empty registry, so ParseUnknownField is given no extensions.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag-value pairs until ReadTag reports the end of input, writing straight into result
      /// after PrepareBuilder has made it private. A field that appears twice keeps the later
      /// value.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field is read. It is seeded from the existing
        // unknown fields, so a merge adds to them rather than replacing them.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input readers that identify fields by name. The name
          // is mapped to its wire tag through the sorted names array; for example, "Guid" is found
          // at index 3 and becomes tag 34.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetReserveStop82FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetReserveStop82FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name with no match is kept as an unknown field, and the loop moves on without
              // entering the switch.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a name is invalid input and aborts the merge. Fields already
              // read stay in result.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside an enclosing
              // message. Unknown fields gathered so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag is kept as an unknown field rather than rejected. This includes a
              // known field number with an unexpected wire type, such as tag 10 (field 1,
              // length-delimited).
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
          case 8: {
            // The has-flag takes the return value of ReadInt32 rather than being set to true
            // unconditionally.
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
            // The bytes replace any earlier Guid instead of being appended to it.
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 40: {
            result.hasChannelID = input.ReadInt32(ref result.channelID_);
            break;
          }
          }
        }
      
        // Stores the accumulated unknown fields once the input has ended.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly and never copy; only setters and clear methods call
      /// PrepareBuilder.
      /// </summary>
      public bool HasDevType {
        get { return result.hasDevType; }
      }
      public int DevType {
        get { return result.DevType; }
        set { SetDevType(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0 and negative values. Setting 0 still marks the field
      /// present, which ClearDevType does not.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Resets both flag and value, so the field is left out on write and IsInitialized becomes
      /// false because this field is required.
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
      
      public bool HasGuid {
        get { return result.hasGuid; }
      }
      public pb::ByteString Guid {
        get { return result.Guid; }
        set { SetGuid(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged. An empty ByteString is allowed, counts as present, and satisfies IsInitialized.
      /// </summary>
      public Builder SetGuid(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasGuid = true;
        result.guid_ = value;
        return this;
      }
      /// <summary>
      /// Restores ByteString.Empty rather than null, so the getter stays non-null.
      /// </summary>
      public Builder ClearGuid() {
        PrepareBuilder();
        result.hasGuid = false;
        result.guid_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasChannelID {
        get { return result.hasChannelID; }
      }
      public int ChannelID {
        get { return result.ChannelID; }
        set { SetChannelID(value); }
      }
      public Builder SetChannelID(int value) {
        PrepareBuilder();
        result.hasChannelID = true;
        result.channelID_ = value;
        return this;
      }
      public Builder ClearChannelID() {
        PrepareBuilder();
        result.hasChannelID = false;
        result.channelID_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the Descriptor property only for its side effect, which is running the static
    /// initialization of the descriptor-holding class before this type is used. The comparison
    /// result is discarded.
    /// </summary>
    static ProtocGetReserveStop82() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGetReserveStop82.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocGetReserveStop82Resp : pb::GeneratedMessage<ProtocGetReserveStop82Resp, ProtocGetReserveStop82Resp.Builder>, global::BTSCS.ProtoRespInterface {
    /// <summary>
    /// Built, written and parsed the same way as the request above, with three more fields: Result,
    /// ReserveStopBufLen and ReserveStopBuf.
    /// </summary>
    private ProtocGetReserveStop82Resp() { }
    private static readonly ProtocGetReserveStop82Resp defaultInstance = new ProtocGetReserveStop82Resp().MakeReadOnly();
    /// <summary>
    /// In ordinal order, ReserveStopBuf comes before ReserveStopBufLen because it is a prefix of
    /// it, and ReserveStopBufLen comes before Result because 'e' sorts before 'u'.
    /// </summary>
    private static readonly string[] _protocGetReserveStop82RespFieldNames = new string[] { "ChannelID", "DevID", "DevType", "Guid", "ReserveStopBuf", "ReserveStopBufLen", "Result", "UnitID" };
    /// <summary>
    /// ReserveStopBuf is field 9 length-delimited, so 9&lt;&lt;3|2 = 74; ReserveStopBufLen is field
    /// 8 varint, so 64. Guid is field 5 here, giving tag 42 instead of the request's 34.
    /// </summary>
    private static readonly uint[] _protocGetReserveStop82RespFieldTags = new uint[] { 48, 16, 8, 42, 74, 64, 32, 24 };
    public static ProtocGetReserveStop82Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocGetReserveStop82Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocGetReserveStop82Resp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Same holder class as the request, but a different descriptor field.
      get { return global::BTSCS.Proto.ProtocGetReserveStop82.internal__static_BTSCS_ProtocGetReserveStop82Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocGetReserveStop82Resp, ProtocGetReserveStop82Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocGetReserveStop82.internal__static_BTSCS_ProtocGetReserveStop82Resp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Holds a single constant that no code in this file reads.
      /// </summary>
      public enum ClsCmd {
        CLS_CMD = 32979,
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
    /// Field 4 here is Result, while in the request field 4 is Guid. Numbering in the two types
    /// differs from field 4 on.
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
    
    public const int GuidFieldNumber = 5;
    private bool hasGuid;
    private pb::ByteString guid_ = pb::ByteString.Empty;
    public bool HasGuid {
      get { return hasGuid; }
    }
    public pb::ByteString Guid {
      get { return guid_; }
    }
    
    public const int ChannelIDFieldNumber = 6;
    private bool hasChannelID;
    private int channelID_;
    public bool HasChannelID {
      get { return hasChannelID; }
    }
    public int ChannelID {
      get { return channelID_; }
    }
    
    /// <summary>
    /// Field numbers jump from 6 to 8. A field-7 tag on input, such as 56, falls into the default
    /// case and is kept as unknown.
    /// </summary>
    public const int ReserveStopBufLenFieldNumber = 8;
    private bool hasReserveStopBufLen;
    private int reserveStopBufLen_;
    public bool HasReserveStopBufLen {
      get { return hasReserveStopBufLen; }
    }
    public int ReserveStopBufLen {
      get { return reserveStopBufLen_; }
    }
    
    public const int ReserveStopBufFieldNumber = 9;
    private bool hasReserveStopBuf;
    /// <summary>
    /// Optional field. No code here compares its length with ReserveStopBufLen, which is a separate
    /// required int.
    /// </summary>
    private pb::ByteString reserveStopBuf_ = pb::ByteString.Empty;
    public bool HasReserveStopBuf {
      get { return hasReserveStopBuf; }
    }
    public pb::ByteString ReserveStopBuf {
      get { return reserveStopBuf_; }
    }
    
    /// <summary>
    /// Requires six fields. UnitID and ReserveStopBuf may be absent, so a response that has a
    /// length but no buffer still builds.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        if (!hasResult) return false;
        if (!hasGuid) return false;
        if (!hasChannelID) return false;
        if (!hasReserveStopBufLen) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields 1 to 6, then 8 and 9, then unknown fields, in the same way as the request
    /// writer.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocGetReserveStop82RespFieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[2], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[1], DevID);
      }
      if (hasUnitID) {
        // UnitID uses names index 7 and Result index 6, because the names array is sorted while
        // fields are written by number.
        output.WriteInt32(3, field_names[7], UnitID);
      }
      if (hasResult) {
        output.WriteInt32(4, field_names[6], Result);
      }
      if (hasGuid) {
        output.WriteBytes(5, field_names[3], Guid);
      }
      if (hasChannelID) {
        output.WriteInt32(6, field_names[0], ChannelID);
      }
      if (hasReserveStopBufLen) {
        output.WriteInt32(8, field_names[5], ReserveStopBufLen);
      }
      if (hasReserveStopBuf) {
        output.WriteBytes(9, field_names[4], ReserveStopBuf);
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
    /// Example: DevType 1, DevID 2, Result 0, a 16-byte Guid, ChannelID 3, ReserveStopBufLen 4 and
    /// a 4-byte ReserveStopBuf. The five varint fields take 2 bytes each, 10 in total. Guid adds 18
    /// and the buffer adds 1 + 1 + 4 = 6, giving 34. Result 0 still counts because its flag is set.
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
      if (hasGuid) {
        size += pb::CodedOutputStream.ComputeBytesSize(5, Guid);
      }
      if (hasChannelID) {
        size += pb::CodedOutputStream.ComputeInt32Size(6, ChannelID);
      }
      if (hasReserveStopBufLen) {
        size += pb::CodedOutputStream.ComputeInt32Size(8, ReserveStopBufLen);
      }
      if (hasReserveStopBuf) {
        size += pb::CodedOutputStream.ComputeBytesSize(9, ReserveStopBuf);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Same path as the request: fresh builder, MergeFrom over the input, then BuildParsed, which
    /// rejects input missing any of the six required fields.
    /// </summary>
    public static ProtocGetReserveStop82Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetReserveStop82Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetReserveStop82Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocGetReserveStop82Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetReserveStop82Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetReserveStop82Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocGetReserveStop82Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocGetReserveStop82Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocGetReserveStop82Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocGetReserveStop82Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only status lives in the builder's flag.
    /// </summary>
    private ProtocGetReserveStop82Resp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocGetReserveStop82Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocGetReserveStop82Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Starts from the shared default without allocating anything; the first mutation makes a
      /// private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocGetReserveStop82Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocGetReserveStop82Resp result;
      
      /// <summary>
      /// The flag is cleared before the merge so that MergeFrom's own PrepareBuilder call does
      /// nothing instead of recursing.
      /// </summary>
      private ProtocGetReserveStop82Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocGetReserveStop82Resp original = result;
          result = new ProtocGetReserveStop82Resp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocGetReserveStop82Resp MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result with the clone, or copies a writable one by merging so edits
      /// stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocGetReserveStop82Resp.Descriptor; }
      }
      
      public override ProtocGetReserveStop82Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocGetReserveStop82Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the message without checking required fields. Later edits on this builder copy
      /// first and do not reach the returned instance.
      /// </summary>
      public override ProtocGetReserveStop82Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocGetReserveStop82Resp) {
          return MergeFrom((ProtocGetReserveStop82Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Only the fields set on other overwrite values here. ReserveStopBufLen and ReserveStopBuf
      /// are copied independently, so a merge can change one without the other.
      /// </summary>
      public override Builder MergeFrom(ProtocGetReserveStop82Resp other) {
        if (other == global::BTSCS.ProtocGetReserveStop82Resp.DefaultInstance) return this;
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
        if (other.HasGuid) {
          Guid = other.Guid;
        }
        if (other.HasChannelID) {
          ChannelID = other.ChannelID;
        }
        if (other.HasReserveStopBufLen) {
          ReserveStopBufLen = other.ReserveStopBufLen;
        }
        if (other.HasReserveStopBuf) {
          ReserveStopBuf = other.ReserveStopBuf;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag-value pairs until the end of input. Known tags fill result directly, a repeated
      /// field keeps its later value, and anything unrecognized is kept as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Maps a field name to its wire tag through the sorted names array; for example,
          // "ReserveStopBufLen" is found at index 5 and becomes tag 64.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocGetReserveStop82RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocGetReserveStop82RespFieldTags[field_ordinal];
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
              // A zero tag without a name aborts the merge; fields already read stay in result.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Returns early when this message ends as a group inside an enclosing message,
              // saving the unknown fields gathered so far.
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
            result.hasGuid = input.ReadBytes(ref result.guid_);
            break;
          }
          case 48: {
            result.hasChannelID = input.ReadInt32(ref result.channelID_);
            break;
          }
          case 64: {
            // Field 8 is read as a varint; its value is stored as read, without comparing it to
            // any buffer.
            result.hasReserveStopBufLen = input.ReadInt32(ref result.reserveStopBufLen_);
            break;
          }
          case 74: {
            // Field 9 bytes replace any earlier buffer rather than being appended to it.
            result.hasReserveStopBuf = input.ReadBytes(ref result.reserveStopBuf_);
            break;
          }
          }
        }
      
        // Stores the accumulated unknown fields once the input has ended.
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
      
      public bool HasChannelID {
        get { return result.hasChannelID; }
      }
      public int ChannelID {
        get { return result.ChannelID; }
        set { SetChannelID(value); }
      }
      public Builder SetChannelID(int value) {
        PrepareBuilder();
        result.hasChannelID = true;
        result.channelID_ = value;
        return this;
      }
      public Builder ClearChannelID() {
        PrepareBuilder();
        result.hasChannelID = false;
        result.channelID_ = 0;
        return this;
      }
      
      public bool HasReserveStopBufLen {
        get { return result.hasReserveStopBufLen; }
      }
      public int ReserveStopBufLen {
        get { return result.ReserveStopBufLen; }
        set { SetReserveStopBufLen(value); }
      }
      /// <summary>
      /// Stores the value as given; nothing here ties it to the current ReserveStopBuf.
      /// </summary>
      public Builder SetReserveStopBufLen(int value) {
        PrepareBuilder();
        result.hasReserveStopBufLen = true;
        result.reserveStopBufLen_ = value;
        return this;
      }
      public Builder ClearReserveStopBufLen() {
        PrepareBuilder();
        result.hasReserveStopBufLen = false;
        result.reserveStopBufLen_ = 0;
        return this;
      }
      
      public bool HasReserveStopBuf {
        get { return result.hasReserveStopBuf; }
      }
      public pb::ByteString ReserveStopBuf {
        get { return result.ReserveStopBuf; }
        set { SetReserveStopBuf(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made. An empty buffer is allowed and counts as
      /// present.
      /// </summary>
      public Builder SetReserveStopBuf(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReserveStopBuf = true;
        result.reserveStopBuf_ = value;
        return this;
      }
      /// <summary>
      /// Restores ByteString.Empty, so the getter stays non-null. The field is optional, so
      /// clearing it leaves IsInitialized unchanged.
      /// </summary>
      public Builder ClearReserveStopBuf() {
        PrepareBuilder();
        result.hasReserveStopBuf = false;
        result.reserveStopBuf_ = pb::ByteString.Empty;
        return this;
      }
      
    }
    /// <summary>
    /// Reads the holder's Descriptor property only to run that class's static initialization first;
    /// the comparison result is discarded.
    /// </summary>
    static ProtocGetReserveStop82Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocGetReserveStop82.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
