/*
 * Defines a clear-flash request message, which carries a device type, a device ID and an optional
 * unit ID, and a response message, which carries the same three plus a required result code; each
 * has protocol-buffer binary encoding and decoding. Each message has only read properties, and its
 * nested Builder is the only code that sets fields. A Builder copies the shared default instance
 * or a prototype on its first write and hands the finished object back from BuildPartial. Static
 * ParseFrom overloads run a fresh Builder's MergeFrom over the input and then build it, while
 * WriteTo and SerializedSize turn a message back into bytes. Both messages take their descriptor
 * and reflection accessor table from the BTSCS.Proto.ProtocClearFlash81 holder class.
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
  public sealed partial class ProtocClearFlash81 : pb::GeneratedMessage<ProtocClearFlash81, ProtocClearFlash81.Builder>, global::BTSCS.ProtoInterface {
    /// <summary>
    /// Private, so instances come only from the static default or from a Builder.
    /// </summary>
    private ProtocClearFlash81() { }
    /// <summary>
    /// Shared empty message with no field set. New builders start from it, and MergeFrom treats it
    /// as a source with nothing to merge.
    /// </summary>
    private static readonly ProtocClearFlash81 defaultInstance = new ProtocClearFlash81().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal sort order so MergeFrom can binary-search them. Entry i pairs with tag
    /// i in the next array, and WriteTo picks names by these indices (DevID is index 0, DevType
    /// index 1).
    /// </summary>
    private static readonly string[] _protocClearFlash81FieldNames = new string[] { "DevID", "DevType", "UnitID" };
    /// <summary>
    /// Each wire tag is the field number shifted left three bits with varint wire type 0. For
    /// example, DevType (field 1) gives 8 and DevID (field 2) gives 2&lt;&lt;3 = 16.
    /// </summary>
    private static readonly uint[] _protocClearFlash81FieldTags = new uint[] { 16, 8, 24 };
    public static ProtocClearFlash81 DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocClearFlash81 DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocClearFlash81 ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // The descriptor comes from the holder class in the BTSCS.Proto namespace, not from this
      // class.
      get { return global::BTSCS.Proto.ProtocClearFlash81.internal__static_BTSCS_ProtocClearFlash81__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocClearFlash81, ProtocClearFlash81.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocClearFlash81.internal__static_BTSCS_ProtocClearFlash81__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        CLS_CMD = 205,
      }

    }
    #endregion
    
    /// <summary>
    /// Each field is stored as a value plus a has flag. The flag, not the value, decides whether
    /// the field is written and whether IsInitialized passes, so a field set to 0 is distinct from
    /// an unset one.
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
    /// UnitID is optional: IsInitialized ignores it, WriteTo omits it when unset, and reading it
    /// while unset returns 0.
    /// </summary>
    private int unitID_ = 0;
    public bool HasUnitID {
      get { return hasUnitID; }
    }
    public int UnitID {
      get { return unitID_; }
    }
    
    /// <summary>
    /// True only when DevType and DevID have both been set or parsed.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasDevType) return false;
        if (!hasDevID) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in field-number order, each only when its has flag is set. Unknown fields
    /// kept from parsing are then replayed, so they survive a round trip. CalcSerializedSize runs
    /// first so that the size is cached before any output.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocClearFlash81FieldNames;
      if (hasDevType) {
        output.WriteInt32(1, field_names[1], DevType);
      }
      if (hasDevID) {
        output.WriteInt32(2, field_names[0], DevID);
      }
      if (hasUnitID) {
        output.WriteInt32(3, field_names[2], UnitID);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means the size has not been computed yet; any real size is zero or more.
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
    /// Adds tag bytes plus varint value bytes for each set field, then the unknown fields, and
    /// caches the total. Example: DevType 5 and DevID 300 give (1+1) + (1+2) = 5 bytes. A negative
    /// int32 takes ten value bytes, so DevType -1 alone costs 11.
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
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Every ParseFrom overload follows the same path: a new Builder merges the input, passing
    /// along any extension registry, and BuildParsed turns the builder into a message.
    /// </summary>
    public static ProtocClearFlash81 ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocClearFlash81 ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocClearFlash81 ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocClearFlash81 ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocClearFlash81 ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocClearFlash81 ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited variants first read a varint length prefix and then only that many bytes, so
    /// several messages can be read back to back from one stream.
    /// </summary>
    public static ProtocClearFlash81 ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocClearFlash81 ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocClearFlash81 ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocClearFlash81 ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged. What stops later writes is the builder's
    /// resultIsReadOnly flag, which makes the builder copy before changing anything.
    /// </summary>
    private ProtocClearFlash81 MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Wraps this message without copying it; the copy happens only on the builder's first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocClearFlash81 prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocClearFlash81, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Points at the shared default instance and marks it read-only, so the first setter or merge
      /// makes a private copy.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares cloneFrom in the same way; it is copied only when a setter or merge runs.
      /// </summary>
      internal Builder(ProtocClearFlash81 cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// True while result may be shared, whether as the default instance, a prototype, or a
      /// message already returned by BuildPartial. Every write must go through PrepareBuilder
      /// first.
      /// </summary>
      private bool resultIsReadOnly;
      private ProtocClearFlash81 result;
      
      /// <summary>
      /// Copy-on-write step: swaps in a fresh message and copies the old one's set fields and
      /// unknown fields into it with MergeFrom. The flag is cleared before MergeFrom because
      /// MergeFrom calls PrepareBuilder again and would otherwise recurse without end. When the
      /// original is the default instance, the merge returns at once and leaves the new message
      /// empty.
      /// </summary>
      private ProtocClearFlash81 PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocClearFlash81 original = result;
          result = new ProtocClearFlash81();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, so checking does not trigger a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Base builder code that reaches the message through this property always gets a writable
      /// copy owned by this builder.
      /// </summary>
      protected override ProtocClearFlash81 MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Resets by pointing back at the shared default instead of clearing fields, so a message
      /// already returned by BuildPartial stays unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied through
      /// MergeFrom, so later writes in either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::BTSCS.ProtocClearFlash81.Descriptor; }
      }
      
      public override ProtocClearFlash81 DefaultInstanceForType {
        get { return global::BTSCS.ProtocClearFlash81.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result and marks it read-only, so the next setter on this builder copies rather
      /// than changing the message just returned. No required-field check happens here, so a
      /// message without DevType or DevID can come out of this method.
      /// </summary>
      public override ProtocClearFlash81 BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed merge below; any other message goes to the base class
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocClearFlash81) {
          return MergeFrom((ProtocClearFlash81) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Overwrites only the fields that other has set, so fields unset there keep this builder's
      /// values. Example: this builder has DevType 1 and DevID 7, and other has only DevID 9; the
      /// result is DevType 1 and DevID 9. Unknown fields from both are combined.
      /// </summary>
      public override Builder MergeFrom(ProtocClearFlash81 other) {
        if (other == global::BTSCS.ProtocClearFlash81.DefaultInstance) return this;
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
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Delegates with an empty extension registry.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each recognised tag fills a
      /// field and its has flag, and a later copy of the same field overwrites an earlier one. Any
      /// other tag is kept as an unknown field.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field arrives, seeded with the unknown fields
        // already held, and installed back once reading stops.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 with a name means the input identified the field by name. The name is
          // mapped to its wire tag through the sorted tables; for example, "UnitID" is found at
          // index 2 and becomes tag 24. A name that is not in the table is stored as unknown, and
          // the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocClearFlash81FieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocClearFlash81FieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is invalid in the wire format, so parsing stops with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. The method
              // returns early and leaves the rest of the input to the caller.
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
            // ReadInt32 reports whether a value was read, and that result becomes the has flag.
            // The value goes straight into result, which PrepareBuilder has already made writable.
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
          }
        }
      
        // A new unknown-field set is installed only when something unknown was seen, so input with
        // only known fields leaves UnknownFields as it was.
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
      /// Each setter runs copy-on-write first, then sets both the flag and the value, and returns
      /// the builder so calls can chain.
      /// </summary>
      public Builder SetDevType(int value) {
        PrepareBuilder();
        result.hasDevType = true;
        result.devType_ = value;
        return this;
      }
      /// <summary>
      /// Clearing drops the has flag and zeroes the value. The field is then left out of output,
      /// and for DevType IsInitialized turns false.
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
      
    }
    /// <summary>
    /// Reading the holder's Descriptor forces that class's static initialization, so the descriptor
    /// and accessor table exist before this message type is used. The comparison's result is
    /// discarded.
    /// </summary>
    static ProtocClearFlash81() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocClearFlash81.Descriptor, null);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ProtocClearFlash81Resp : pb::GeneratedMessage<ProtocClearFlash81Resp, ProtocClearFlash81Resp.Builder>, global::BTSCS.ProtoRespInterface {
    private ProtocClearFlash81Resp() { }
    private static readonly ProtocClearFlash81Resp defaultInstance = new ProtocClearFlash81Resp().MakeReadOnly();
    /// <summary>
    /// In this sort order, Result falls at index 2 and UnitID at 3, which is why WriteTo uses
    /// field_names[2] for Result and field_names[3] for UnitID.
    /// </summary>
    private static readonly string[] _protocClearFlash81RespFieldNames = new string[] { "DevID", "DevType", "Result", "UnitID" };
    /// <summary>
    /// Tags pair with the names by index. Result is field 4, so its tag is 4&lt;&lt;3 = 32.
    /// </summary>
    private static readonly uint[] _protocClearFlash81RespFieldTags = new uint[] { 16, 8, 32, 24 };
    public static ProtocClearFlash81Resp DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ProtocClearFlash81Resp DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ProtocClearFlash81Resp ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // This descriptor comes from the same holder class as the request message's descriptor.
      get { return global::BTSCS.Proto.ProtocClearFlash81.internal__static_BTSCS_ProtocClearFlash81Resp__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ProtocClearFlash81Resp, ProtocClearFlash81Resp.Builder> InternalFieldAccessors {
      get { return global::BTSCS.Proto.ProtocClearFlash81.internal__static_BTSCS_ProtocClearFlash81Resp__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      public enum ClsCmd {
        /// <summary>
        /// This constant's value differs from the request's ClsCmd constant.
        /// </summary>
        CLS_CMD = 32973,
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
    /// Result is the fourth field and, unlike UnitID, is required.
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
    /// A response needs DevType, DevID and Result; UnitID may still be absent.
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
    /// Writes in field-number order (DevType, DevID, UnitID, Result), each only when set, then the
    /// unknown fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _protocClearFlash81RespFieldNames;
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
    
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: DevType 1, DevID 2 and Result 0 give 2 + 2 + 2 = 6 bytes. Adding UnitID 200 adds 1
    /// + 2 for a total of 9.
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
    /// <summary>
    /// Parse overloads follow the same path as the request's: merge into a new builder, then
    /// BuildParsed.
    /// </summary>
    public static ProtocClearFlash81Resp ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocClearFlash81Resp ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocClearFlash81Resp ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ProtocClearFlash81Resp ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ProtocClearFlash81Resp ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocClearFlash81Resp ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ProtocClearFlash81Resp ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static ProtocClearFlash81Resp ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static ProtocClearFlash81Resp ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ProtocClearFlash81Resp ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private ProtocClearFlash81Resp MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ProtocClearFlash81Resp prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ProtocClearFlash81Resp, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ProtocClearFlash81Resp cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      private bool resultIsReadOnly;
      private ProtocClearFlash81Resp result;
      
      /// <summary>
      /// Same copy-on-write as the request builder. The flag is cleared before the merge, so the
      /// nested PrepareBuilder call inside MergeFrom does nothing.
      /// </summary>
      private ProtocClearFlash81Resp PrepareBuilder() {
        if (resultIsReadOnly) {
          ProtocClearFlash81Resp original = result;
          result = new ProtocClearFlash81Resp();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ProtocClearFlash81Resp MessageBeingBuilt {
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
        get { return global::BTSCS.ProtocClearFlash81Resp.Descriptor; }
      }
      
      public override ProtocClearFlash81Resp DefaultInstanceForType {
        get { return global::BTSCS.ProtocClearFlash81Resp.DefaultInstance; }
      }
      
      /// <summary>
      /// As with the request, no required-field check happens here, so a response without Result
      /// can be returned.
      /// </summary>
      public override ProtocClearFlash81Resp BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ProtocClearFlash81Resp) {
          return MergeFrom((ProtocClearFlash81Resp) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Result is merged like the other fields, only when other has it set. Example: this builder
      /// has Result 0 and other has Result 3; the merged Result is 3.
      /// </summary>
      public override Builder MergeFrom(ProtocClearFlash81Resp other) {
        if (other == global::BTSCS.ProtocClearFlash81Resp.DefaultInstance) return this;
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
          // Name-keyed input for "Result" is found at index 2 and becomes tag 32.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_protocClearFlash81RespFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _protocClearFlash81RespFieldTags[field_ordinal];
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
            // Tag 32 is field 4 with varint encoding, which holds the result code.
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
      /// Setting Result lets IsInitialized pass for a response that already has DevType and DevID.
      /// </summary>
      public Builder SetResult(int value) {
        PrepareBuilder();
        result.hasResult = true;
        result.result_ = value;
        return this;
      }
      /// <summary>
      /// Clearing Result makes the response fail IsInitialized again and drops the field from
      /// output.
      /// </summary>
      public Builder ClearResult() {
        PrepareBuilder();
        result.hasResult = false;
        result.result_ = 0;
        return this;
      }
      
    }
    /// <summary>
    /// Forces the holder's static initialization in the same way as the request message, before
    /// this response type is used.
    /// </summary>
    static ProtocClearFlash81Resp() {
      object.ReferenceEquals(global::BTSCS.Proto.ProtocClearFlash81.Descriptor, null);
    }
  }

  #endregion

}

#endregion Designer generated code
